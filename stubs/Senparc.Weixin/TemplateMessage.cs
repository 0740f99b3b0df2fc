// Stand-in for the Senparc.Weixin.MP package, which the package registry does not serve. It holds
// only the two types and the members that PayLib uses; it is not the package's own code.
namespace Senparc.Weixin.Entities.TemplateMessage
{
    /// <summary>
    /// Base of a template message: keeps the template id that the message is sent with.
    /// </summary>
    public class TemplateMessageBase
    {
        public TemplateMessageBase(string templateId, string url, string templateName)
        {
            TemplateId = templateId;
        }

        public string TemplateId { get; set; }
    }
}

namespace Senparc.Weixin.MP.AdvancedAPIs.TemplateMessage
{
    /// <summary>
    /// One line of a template message; the lower-case names are the JSON names that WeChat reads.
    /// </summary>
    public class TemplateDataItem
    {
        public TemplateDataItem(string value, string color)
        {
            this.value = value;
            this.color = color;
        }

        public string value { get; set; }

        public string color { get; set; }
    }
}
