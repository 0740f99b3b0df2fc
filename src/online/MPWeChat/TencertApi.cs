namespace PayLib.Entity.online.MPWeChat
{
    /// <summary>
    /// The messaging platform's settings, read from MPConfig.json on every call.
    /// </summary>
    public static class TencertApi
    {
        /// <summary>
        /// 消息平台应用ID
        /// </summary>
        public static string getAppid()
        {
            return (string)MPConfig.ReadSettings()["tencertAppId"];
        }

        /// <summary>
        /// 消息推送地址
        /// </summary>
        public static string getPostUrl()
        {
            return (string)MPConfig.ReadSettings()["tencertPostUrl"];
        }
    }
}
