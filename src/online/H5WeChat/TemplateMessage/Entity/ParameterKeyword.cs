using Senparc.Weixin.MP.AdvancedAPIs.TemplateMessage;
namespace PayLib.Entity.online.H5WeChat.TemplateMessage.Entity
{
    /// <summary>
    /// 模板消息通知
    /// </summary>
    public class ParameterKeyword : Senparc.Weixin.Entities.TemplateMessage.TemplateMessageBase
    {
        /// <summary>
        /// 首段
        /// </summary>
        public TemplateDataItem first { get; set; }

        /// <summary>
        /// 关键字1
        /// </summary>
        public TemplateDataItem keyword1 { get; set; }

        /// <summary>
        /// 关键字2
        /// </summary>
        public TemplateDataItem keyword2 { get; set; }

        /// <summary>
        /// 关键字3
        /// </summary>
        public TemplateDataItem keyword3 { get; set; }

        /// <summary>
        /// 关键字4
        /// </summary>
        public TemplateDataItem keyword4 { get; set; }

        /// <summary>
        /// 关键字5
        /// </summary>
        public TemplateDataItem keyword5 { get; set; }

        /// <summary>
        /// 关键字6
        /// </summary>
        public TemplateDataItem keyword6 { get; set; }

        /// <summary>
        /// 关键字7
        /// </summary>
        public TemplateDataItem keyword7 { get; set; }

        /// <summary>
        /// 尾段
        /// </summary>
        public TemplateDataItem remark { get; set; }

        /// <summary>
        /// 带两个参数的模板
        /// </summary>
        /// <param name="_first"></param>
        /// <param name="_keyword1"></param>
        /// <param name="_keyword2"></param>
        /// <param name="_remark"></param>
        /// <param name="templateId"></param>
        /// <param name="url"></param>
        public ParameterKeyword(string _first, string _keyword1, string _keyword2, string _remark, string templateId, string url = null)
            : base(templateId, url, "")
        {
            // Every field in this template is written in the same colour, #173177, so changing the
            // colour means editing each assignment in every constructor. Keywords beyond the
            // second stay null here, leaving keyword3 to keyword7 unset for a two-keyword
            // template.
            first = new TemplateDataItem(_first, "#173177");
            keyword1 = new TemplateDataItem(_keyword1, "#173177");
            keyword2 = new TemplateDataItem(_keyword2, "#173177");
            remark = new TemplateDataItem(_remark, "#173177");
        }

        /// <summary>
        /// 带三个参数的模板
        /// </summary>
        /// <param name="_first"></param>
        /// <param name="_keyword1"></param>
        /// <param name="_keyword2"></param>
        /// <param name="_keyword3"></param>
        /// <param name="_remark"></param>
        /// <param name="templateId"></param>
        /// <param name="url"></param>
        public ParameterKeyword(string _first, string _keyword1, string _keyword2, string _keyword3, string _remark, string templateId, string url = null)
            : base(templateId, url, "")
        {
            // In the three-keyword form, keyword4 to keyword7 remain null. Argument order decides
            // which template line each string lands on, since all arguments are plain strings.
            first = new TemplateDataItem(_first, "#173177");
            keyword1 = new TemplateDataItem(_keyword1, "#173177");
            keyword2 = new TemplateDataItem(_keyword2, "#173177");
            keyword3 = new TemplateDataItem(_keyword3, "#173177");
            remark = new TemplateDataItem(_remark, "#173177");
        }
        /// <summary>
        /// 带四个参数的模板
        /// </summary>
        /// <param name="_first"></param>
        /// <param name="_keyword1"></param>
        /// <param name="_keyword2"></param>
        /// <param name="_keyword3"></param>
        /// <param name="_keyword4"></param>
        /// <param name="_remark"></param>
        /// <param name="templateId"></param>
        /// <param name="url"></param>
        public ParameterKeyword(string _first, string _keyword1, string _keyword2, string _keyword3, string _keyword4, string _remark, string templateId, string url = null)
            : base(templateId, url, "")
        {
            // In the four-keyword form, keyword5 to keyword7 remain null. A caller that passes
            // values in the wrong order still compiles, because every parameter has the same type.
            first = new TemplateDataItem(_first, "#173177");
            keyword1 = new TemplateDataItem(_keyword1, "#173177");
            keyword2 = new TemplateDataItem(_keyword2, "#173177");
            keyword3 = new TemplateDataItem(_keyword3, "#173177");
            keyword4 = new TemplateDataItem(_keyword4, "#173177");
            remark = new TemplateDataItem(_remark, "#173177");
        }

        /// <summary>
        /// 带五个参数的模板
        /// </summary>
        /// <param name="_first"></param>
        /// <param name="_keyword1"></param>
        /// <param name="_keyword2"></param>
        /// <param name="_keyword3"></param>
        /// <param name="_keyword4"></param>
        /// <param name="_keyword5"></param>
        /// <param name="_remark"></param>
        /// <param name="templateId"></param>
        /// <param name="url"></param>
        public ParameterKeyword(string _first, string _keyword1, string _keyword2, string _keyword3, string _keyword4, string _keyword5, string _remark, string templateId, string url = null)
            : base(templateId, url, "")
        {
            // In the five-keyword form, keyword6 and keyword7 remain null. The remark is always
            // the argument just before templateId, whatever the keyword count.
            first = new TemplateDataItem(_first, "#173177");
            keyword1 = new TemplateDataItem(_keyword1, "#173177");
            keyword2 = new TemplateDataItem(_keyword2, "#173177");
            keyword3 = new TemplateDataItem(_keyword3, "#173177");
            keyword4 = new TemplateDataItem(_keyword4, "#173177");
            keyword5 = new TemplateDataItem(_keyword5, "#173177");
            remark = new TemplateDataItem(_remark, "#173177");
        }
        /// <summary>
        /// 带六个参数的模板
        /// </summary>
        /// <param name="_first"></param>
        /// <param name="_keyword1"></param>
        /// <param name="_keyword2"></param>
        /// <param name="_keyword3"></param>
        /// <param name="_keyword4"></param>
        /// <param name="_keyword5"></param>
        /// <param name="_keyword6"></param>
        /// <param name="_remark"></param>
        /// <param name="templateId"></param>
        /// <param name="url"></param>
        public ParameterKeyword(string _first, string _keyword1, string _keyword2, string _keyword3, string _keyword4, string _keyword5, string _keyword6, string _remark, string templateId, string url = null)
            : base(templateId, url, "")
        {
            // In the six-keyword form, only keyword7 remains null. The colour and the order of the
            // first, keyword and remark lines match the other constructors.
            first = new TemplateDataItem(_first, "#173177");
            keyword1 = new TemplateDataItem(_keyword1, "#173177");
            keyword2 = new TemplateDataItem(_keyword2, "#173177");
            keyword3 = new TemplateDataItem(_keyword3, "#173177");
            keyword4 = new TemplateDataItem(_keyword4, "#173177");
            keyword5 = new TemplateDataItem(_keyword5, "#173177");
            keyword6 = new TemplateDataItem(_keyword6, "#173177");
            remark = new TemplateDataItem(_remark, "#173177");
        }
        /// <summary>
        /// 带七个参数的模板
        /// </summary>
        /// <param name="_first"></param>
        /// <param name="_keyword1"></param>
        /// <param name="_keyword2"></param>
        /// <param name="_keyword3"></param>
        /// <param name="_keyword4"></param>
        /// <param name="_keyword5"></param>
        /// <param name="_keyword6"></param>
        /// <param name="_keyword7"></param>
        /// <param name="_remark"></param>
        /// <param name="templateId"></param>
        /// <param name="url"></param>
        public ParameterKeyword(string _first, string _keyword1, string _keyword2, string _keyword3, string _keyword4, string _keyword5, string _keyword6, string _keyword7, string _remark, string templateId, string url = null)
            : base(templateId, url, "")
        {
            // This is the only constructor that fills all seven keyword lines. Overload resolution
            // picks the form by argument count, so an extra string shifts templateId and url.
            first = new TemplateDataItem(_first, "#173177");
            keyword1 = new TemplateDataItem(_keyword1, "#173177");
            keyword2 = new TemplateDataItem(_keyword2, "#173177");
            keyword3 = new TemplateDataItem(_keyword3, "#173177");
            keyword4 = new TemplateDataItem(_keyword4, "#173177");
            keyword5 = new TemplateDataItem(_keyword5, "#173177");
            keyword6 = new TemplateDataItem(_keyword6, "#173177");
            keyword7 = new TemplateDataItem(_keyword7, "#173177");
            remark = new TemplateDataItem(_remark, "#173177");
        }
    }
}
