using PayLib.Common;
namespace PayLib.Entity.online.H5WeChat.TemplateMessage.Entity{
    /// <summary>
    /// Reply to a template-message push. The msgid is meaningful only when errcode reports success.
    /// </summary>
    public class SendTemplateMsgRsp
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public int errcode { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string errmsg { get; set; }
        /// <summary>
        /// 消息Id
        /// </summary>
        public string msgid { get; set; }
    }
}
