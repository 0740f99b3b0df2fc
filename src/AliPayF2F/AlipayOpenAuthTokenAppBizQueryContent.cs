/*
 * Request body for querying an app authorization token, holding the token as a plain string
 * property backed by a private field.
 */
namespace PayLib.Entity.AliPayF2F
{
    public class AlipayOpenAuthTokenAppBizQueryContent : IBizContent
    {
        private string _app_auth_token;
        /// <summary>
        /// 应用授权令牌
        /// </summary>
        public string app_auth_token
        {
            get { return _app_auth_token; }
            set { _app_auth_token = value; }
        }
    }
}
