/*
 * Adapts a ParameterKeywordInput to ParameterKeyword by passing first, the seven keywords and
 * remark in order, with the template id and url; openid and sendtype are not passed.
 */
namespace PayLib.Entity.online.H5WeChat.TemplateMessage.Entity
{
    /// <summary>
    /// 小程序订阅消息：由入参的文字生成的模板消息
    /// </summary>
    public class MiniWeChatTemplateMessageBase : ParameterKeyword
    {
        public MiniWeChatTemplateMessageBase(ParameterKeywordInput input, string templateId, string url)
            : base(input.first, input.keyword1, input.keyword2, input.keyword3, input.keyword4, input.keyword5, input.keyword6, input.keyword7, input.remark, templateId, url)
        {
        }
    }
}
