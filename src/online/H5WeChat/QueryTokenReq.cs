namespace PayLib.Entity.online.H5WeChat
{
    /// <summary>
    /// 获取token
    /// </summary>
    public class QueryTokenReq
    {
        /// <summary>
        /// appId
        /// </summary>
        public string appid { get; set; }

        /// <summary>
        /// app密钥
        /// </summary>
        public string secret { get; set; }

        /// <summary>
        /// 授权类型，此处只需填写client_credential
        /// 开发者可以选择以下方式获取access_token： https://developers.weixin.qq.com/miniprogram/dev/api-backend/open-api/access-token/auth.getAccessToken.html
        /// </summary>
        public string grant_type { get; set; }
    }
}
