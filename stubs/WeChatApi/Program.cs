// Stand-in server for the two hosts that PayLib posts to and that can't be had here: the WeChat
// API (subscribe messages) and the messaging platform (notification push). It listens on
// 127.0.0.1 at the address that PayLib's settings (MPConfig.json) name, prints each body it
// receives and answers as those hosts do, checking only the fields named below.
using Newtonsoft.Json.Linq;
using PayLib.Entity.online.MPWeChat;

Uri weixin = new Uri(MPConfig.weixinApiPath);
Uri push = new Uri(TencertApi.getPostUrl());
long lastMsgId = DateTimeOffset.UtcNow.ToUnixTimeSeconds() * 1000;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
WebApplication app = builder.Build();
app.Urls.Add($"http://127.0.0.1:{weixin.Port}");

app.MapPost("/cgi-bin/message/subscribe/send", async (HttpRequest request) =>
{
    JObject body = await ReadBody(request, "subscribe message");
    string missing = Missing(request.Query["access_token"], "access_token")
        ?? Missing((string)body["touser"], "touser")
        ?? Missing((string)body["template_id"], "template_id");
    if (missing != null)
    {
        return Results.Json(new { errcode = 40003, errmsg = missing });
    }
    return Results.Json(new { errcode = 0, errmsg = "ok", msgid = Interlocked.Increment(ref lastMsgId) });
});

app.MapPost(push.AbsolutePath, async (HttpRequest request) =>
{
    JObject body = await ReadBody(request, "notification");
    string missing = Missing((string)body["app_id"], "app_id")
        ?? Missing((string)body["open_id"], "open_id")
        ?? Missing((string)body["msg_id"], "msg_id");
    return Results.Json(new { errcode = missing == null ? 0 : 40001, errmsg = missing ?? "ok" });
});

Console.WriteLine($"stand-in listening on http://127.0.0.1:{weixin.Port}, push path {push.AbsolutePath}");
app.Run();

static async Task<JObject> ReadBody(HttpRequest request, string what)
{
    string text = await new StreamReader(request.Body).ReadToEndAsync();
    Console.WriteLine($"received {what}: {text}");
    return JObject.Parse(text);
}

static string Missing(string value, string name)
{
    return string.IsNullOrEmpty(value) ? name + " missing" : null;
}
