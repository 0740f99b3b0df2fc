namespace PayLib.Entity.WeChat
{
    /// <summary>
    /// 微信支付请求基类
    /// </summary>
    public class WeChatInput
    {
    }

    /// <summary>
    /// 微信支付返回基类
    /// </summary>
    public class WeChatOutput
    {
    }
}
