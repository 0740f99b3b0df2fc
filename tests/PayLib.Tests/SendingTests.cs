/*
 * Exercises the outbound HTTP calls for messages: IMsg.sendMsg posting to the push endpoint, and
 * TemplateMessageApi.MiniSendTemplateMessage_Deal posting a subscribe message. Each test opens a
 * StubServer, which rewrites the endpoint URLs in MPConfig.json to point at a local listener. The
 * test then checks the request path and JSON body the listener captured, and the reply parsed from
 * the canned response. The StubServer is created before each send call so the rewritten URLs are
 * on disk when the library sends.
 */
using Newtonsoft.Json.Linq;
using PayLib.Common;
using PayLib.Common.Zalribex;
using PayLib.Entity;
using PayLib.Entity.online.H5WeChat.TemplateMessage;
using PayLib.Entity.online.H5WeChat.TemplateMessage.Entity;
using PayLib.Entity.online.MPWeChat;
using Xunit;

namespace PayLib.Tests
{
    public class SendingTests
    {
        /// <summary>
        /// Builds the 门诊支付成功 message with the web page type, and 35.50 yuan becomes a pay_amount of
        /// 3550 in the posted body.
        /// </summary>
        private static IMsg ClinicPaySuccess()
        {
            MedicalAssistantInitParam param = new MedicalAssistantInitParam
            {
                status = MsgTemplateStatus.门诊支付成功,
                open_id = "o-patient-1",
                msg_id = "m-1",
                pay_amount = "35.50"
            };
            return new MedicalAssistantApi().getMsgTemplate(param, "web");
        }

        [Fact]
        public void SendMsgPostsTheMessageWithTheSettingsAppIdAndReturnsTheReply()
        {
            // Read before the stub starts. The stub rewrites only URL settings, so the app id in
            // the body must still equal this value.
            string appId = TencertApi.getAppid();
            using (StubServer server = new StubServer("{\"errcode\":0,\"errmsg\":\"ok\"}"))
            {
                MsgTemplateOut reply = ClinicPaySuccess().sendMsg();

                // The stub points tencertPostUrl at /api/message/push, so this path shows sendMsg
                // posted to that setting.
                Assert.Equal("/api/message/push", server.PathAndQuery);
                JObject body = server.Body;
                Assert.Equal(appId, (string)body["app_id"]);
                Assert.Equal("o-patient-1", (string)body["open_id"]);
                Assert.Equal(3550, (int)body["business_info"]["pay_amount"]);
                Assert.Equal(0, reply.errcode);
                Assert.Equal("ok", reply.errmsg);
            }
        }

        [Fact]
        public void SendMsgFailuresGiveErrcodeMinusOneWithTheException()
        {
            // A non-JSON reply makes parsing fail. sendMsg reports errcode -1 and puts the
            // exception type in errmsg.
            using (StubServer server = new StubServer("<html>not json</html>"))
            {
                MsgTemplateOut reply = ClinicPaySuccess().sendMsg();
                Assert.Equal(-1, reply.errcode);
                Assert.Contains("JsonReaderException", reply.errmsg);
            }
            // With no reply the stub opens no listener, so the request to that port fails and
            // surfaces as HttpRequestException.
            using (new StubServer(null))
            {
                MsgTemplateOut reply = ClinicPaySuccess().sendMsg();
                Assert.Equal(-1, reply.errcode);
                Assert.Contains("HttpRequestException", reply.errmsg);
            }
        }

        /// <summary>
        /// sendtype chooses which configured template id is used, and the text fields become data
        /// values in the posted body.
        /// </summary>
        private static ParameterKeywordInput Input(SendType sendtype)
        {
            return new ParameterKeywordInput
            {
                openid = "o-patient-1",
                sendtype = sendtype,
                first = "您好，您的门诊缴费已成功。",
                keyword1 = "张三",
                keyword2 = "35.50元",
                remark = "祝您早日康复"
            };
        }

        [Fact]
        public void SubscribeMessagePostsTheTemplateOfItsSendTypeWithTheInputTexts()
        {
            // The expected template id is read from the same settings file, so the test follows
            // whatever MPConfig.json holds.
            string templateId = MPConfig.readConfig().dopaySuccess;
            using (StubServer server = new StubServer("{\"errcode\":0,\"errmsg\":\"ok\",\"msgid\":2938475}"))
            {
                SendTemplateMsgRsp reply = TemplateMessageApi.MiniSendTemplateMessage_Deal("token-1", Input(SendType.缴费成功通知));

                // The access token travels in the query string, not in the body.
                Assert.Equal("/cgi-bin/message/subscribe/send?access_token=token-1", server.PathAndQuery);
                JObject body = server.Body;
                Assert.Equal("o-patient-1", (string)body["touser"]);
                Assert.Equal(templateId, (string)body["template_id"]);
                Assert.Equal("/pages/index/index", (string)body["page"]);
                Assert.Equal("您好，您的门诊缴费已成功。", (string)body["data"]["first"]["value"]);
                Assert.Equal("35.50元", (string)body["data"]["keyword2"]["value"]);
                Assert.Equal("祝您早日康复", (string)body["data"]["remark"]["value"]);
                Assert.Equal(0, reply.errcode);
                Assert.Equal("ok", reply.errmsg);
                // A numeric msgid in the reply is read into a string property, so 2938475 compares
                // as text.
                Assert.Equal("2938475", reply.msgid);
            }
        }

        [Fact]
        public void RecordNoticeIsSentWithItsTemplateIdAndARejectionComesBack()
        {
            string templateId = MPConfig.readConfig().createRecordSuccess;
            // A rejection errcode from the server comes back in the reply instead of being raised
            // as an exception.
            using (StubServer server = new StubServer("{\"errcode\":40037,\"errmsg\":\"invalid template_id\"}"))
            {
                SendTemplateMsgRsp reply = TemplateMessageApi.MiniSendTemplateMessage_Deal("token-1", Input(SendType.建档成功通知));

                Assert.Equal(templateId, (string)server.Body["template_id"]);
                Assert.Equal(40037, reply.errcode);
            }
        }
    }
}
