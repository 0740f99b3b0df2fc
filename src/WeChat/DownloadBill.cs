namespace PayLib.Entity.WeChat
{
    using PayLib.Util;
    using PayLib.Util.CustomAttribute;

    /// <summary>
    /// 下载对账单接口
    /// </summary>
    public class DownloadBillEntity : WeChatInput
    {
        /** appid-公众账号ID **/
        [ValidaFieldAttribute(Mandatory = true, Description = "公众账号ID")]
        public string appid { get; set; }

        /** mch_id-商户号 **/
        [ValidaFieldAttribute(Mandatory = true, Description = "商户号")]
        public string mch_id { get; set; }

        /** device_info-设备号 **/
        [ValidaFieldAttribute(Mandatory = false, Description = "设备号")]
        public string device_info { get; set; }

        /** nonce_str-随机字符串 **/
        [ValidaFieldAttribute(Mandatory = true, Description = "随机字符串")]
        public string nonce_str { get { return Algorithm.GenerateRandomString(); } }

        /** bill_date-对账单日期 **/
        [ValidaFieldAttribute(Mandatory = true, Description = "对账单日期")]
        public string bill_date { get; set; }

        /** bill_type-账单类型**/
        [ValidaFieldAttribute(Mandatory = false, Description = "账单类型")]
        public string bill_type { get; set; }
    }

    /// <summary>
    /// 下载对账单返回
    /// </summary>
    public class DownloadBillResult : WeChatOutput
    {
        /// <summary>return_code(返回状态码)</summary>
        [BaseField(Description = "返回状态码")]
        public string return_code { get; set; }

        /// <summary>return_msg(返回信息)</summary>
        [BaseField(Description = "返回信息")]
        public string return_msg { get; set; }
    }
}
