namespace PayLib.Entity.online.H5WeChat.TemplateMessage.Entity
{
    /// <summary>
    /// 订阅消息请求体
    /// </summary>
    public class TempleteModel
    {
        /// <summary>
        /// 接收人openid
        /// </summary>
        public string touser { get; set; }

        /// <summary>
        /// 模板ID
        /// </summary>
        public string template_id { get; set; }

        /// <summary>
        /// 跳转页面
        /// </summary>
        public string page { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string color { get; set; }

        /// <summary>
        /// 模板内容
        /// </summary>
        public object data { get; set; }
    }
}
