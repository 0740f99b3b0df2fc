namespace PayLib.Entity.WeChatCityCare.Entity
{
    /// <summary>
    /// 获取openid
    /// </summary>
    public class WeChatCityCareAuthInput
    {
        /// <summary>
        /// 获取到openId后要跳转的页面
        /// </summary>
        public string returnUrl { get; set; }
        /// <summary>
        /// 院内唯一码
        /// </summary>
        public string qrcode { get; set; }
        /// <summary>
        /// 微信openid
        /// </summary>
        public string openid { get; set; }
        /// <summary>
        /// 机器唯一码
        /// </summary>
        public string terminalCode { get; set; }
    }
}
