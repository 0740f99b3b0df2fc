namespace PayLib.Entity.online.H5WeChat.TemplateMessage.Entity
{
    /// <summary>
    /// 小程序订阅消息入参：接收人、发送类型和消息文字
    /// </summary>
    public class ParameterKeywordInput
    {
        /// <summary>
        /// 接收人openid
        /// </summary>
        public string openid { get; set; }

        /// <summary>
        /// 发送类型，决定模板ID
        /// </summary>
        public SendType sendtype { get; set; }

        /// <summary>
        /// 首段
        /// </summary>
        public string first { get; set; }

        /// <summary>
        /// 关键字1
        /// </summary>
        public string keyword1 { get; set; }

        /// <summary>
        /// 关键字2
        /// </summary>
        public string keyword2 { get; set; }

        /// <summary>
        /// 关键字3
        /// </summary>
        public string keyword3 { get; set; }

        /// <summary>
        /// 关键字4
        /// </summary>
        public string keyword4 { get; set; }

        /// <summary>
        /// 关键字5
        /// </summary>
        public string keyword5 { get; set; }

        /// <summary>
        /// 关键字6
        /// </summary>
        public string keyword6 { get; set; }

        /// <summary>
        /// 关键字7
        /// </summary>
        public string keyword7 { get; set; }

        /// <summary>
        /// 尾段
        /// </summary>
        public string remark { get; set; }
    }
}
