namespace PayLib.Entity.WeChatCityCare.Entity
{
    /// <summary>
    /// 城市医保请求基类
    /// </summary>
    public class WeChatCityCareCommonReq
    {
    }
}
