/*
 * Describes a QR-code "add" request and its XML reply for an Alipay interface. AliPayOrderEntity
 * holds the top-level request fields, several of which are fixed constants. It also owns a
 * biz_data_container, whose nested biz_data_json and goods_info carry the business payload. The
 * container exposes that payload under the name "biz_data" through IJsonContainer, so it can be
 * handled as one named JSON value rather than as flat fields. AliPayOrderResult receives the
 * reply, and each of its properties is tagged with the XML path it belongs to.
 */
using System;

namespace PayLib.Entity.AliPay
{
    using PayLib.Util.CustomAttribute;
    /// <summary>
    /// Only partner and qrcode are settable here. _input_charset, method and biz_type always return
    /// "gbk", "add" and "10". timestamp is recomputed from the local clock on every read, so values
    /// read at different moments differ.
    /// </summary>
    public class AliPayOrderEntity : AliPayInput
    {
        /** partner-合作者身份ID**/
        [ValidaFieldAttribute(Mandatory = true, Description = "合作者身份ID")]
        public string partner { get; set; }

        /** _input_charset-参数编码字 符集**/
        [ValidaFieldAttribute(Mandatory = true, Description = "参数编码字 符集")]
        public string _input_charset { get { return "gbk"; } }

        /** timestamp-接口调用时间**/
        [ValidaFieldAttribute(Mandatory = true, Description = "接口调用时间")]
        public string timestamp { get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); } }

        /** method-动作**/
        [ValidaFieldAttribute(Mandatory = true, Description = "动作")]
        public string method { get { return "add"; } }

        /** qrcode-二维码**/
        [ValidaFieldAttribute(Mandatory = false, Description = "二维码add时为空")]
        public string qrcode { get; set; }

        /** biz_type-业务类型10-商品码**/
        [ValidaFieldAttribute(Mandatory = false, Description = "业务类型10商品码")]
        public string biz_type { get { return "10"; } }

        /// <summary>
        /// Created eagerly, so Biz_Data_Container is non-null unless a caller assigns null through
        /// the setter.
        /// </summary>
        private biz_data_container _biz_data_container = new biz_data_container();
        public biz_data_container Biz_Data_Container { get { return _biz_data_container; } set { _biz_data_container = value; } }
    }

    /// <summary>
    /// Wraps the business payload so it can be treated as one named JSON field; Name always returns
    /// "biz_data".
    /// </summary>
    public class biz_data_container : IJsonContainer
    {
        string _jsonString;
        public string JsonString { get { return _jsonString; } set { _jsonString = value; } }

        private biz_data_json _biz_data = new biz_data_json();
        public biz_data_json Biz_Data { get { return _biz_data; } set { _biz_data = value; } }
        public string Name
        {
            get { return "biz_data"; }
        }

        /// <summary>
        /// Returns the nested biz_data_json object itself; JsonString is neither read nor filled by
        /// this class.
        /// </summary>
        public IJson GetJsonObject()
        {
            return _biz_data;
        }

        /// <summary>
        /// trade_type and need_address are fixed at "1" and "F". Only notify_url, url and
        /// goods_info vary per request, and goods_info starts as an empty instance.
        /// </summary>
        public class biz_data_json : IJson
        {
            /** 业务类型-交易类型**/
            [ValidaFieldAttribute(Mandatory = true, Description = "交易类型")]
            public string trade_type { get { return "1"; } }

            /** 业务类型-是否需要收货地址**/
            [ValidaFieldAttribute(Mandatory = true, Description = "是否需要收货地址")]
            public string need_address { get { return "F"; } }

            /** 业务类型-通知商户支付结果url**/
            [ValidaFieldAttribute(Mandatory = true, Description = "通知商户支付结果url")]
            public string notify_url { get; set; }

            /** 业务类型-链接地址**/
            [ValidaFieldAttribute(Mandatory = true, Description = "链接地址")]
            public string url { get; set; }

            private goods_info _goods_info = new goods_info();
            public goods_info goods_info { get { return _goods_info; } set { _goods_info = value; } }
        }
    }

    /// <summary>
    /// Item details nested inside biz_data_json. price is a plain string, so this type enforces no
    /// numeric format or range.
    /// </summary>
    public class goods_info
    {
        /** 物品信息-商品编号**/
        [ValidaFieldAttribute(Mandatory = true, Description = "商品编号")]
        public string id { get; set; }

        /** 物品信息-商品名称**/
        [ValidaFieldAttribute(Mandatory = true, Description = "商品名称")]
        public string name { get; set; }

        /** 物品信息-商品价格**/
        [ValidaFieldAttribute(Mandatory = true, Description = "商品价格")]
        public string price { get; set; }
    }


    /// <summary>
    /// The four fields tagged "/alipay" belong to the reply's outer element. qrcode,
    /// qrcode_img_url, result_code and error_message belong to the nested "/alipay/response/alipay"
    /// element.
    /// </summary>
    public class AliPayOrderResult : AliPayOutput
    {
        /** is_success-请求是否成功**/
        [OutXMLAttribute(Description = "请求是否成功", PreXML = "/alipay")]
        public String is_success { get; set; }

        /** sign_type-签名方式**/
        [OutXMLAttribute(Description = "签名方式", PreXML = "/alipay")]
        public String sign_type { get; set; }

        /** sign-签名**/
        [OutXMLAttribute(Description = "签名", PreXML = "/alipay")]
        public String sign { get; set; }

        /** error-错误代码**/
        [OutXMLAttribute(Description = "错误代码", PreXML = "/alipay")]
        public String error { get; set; }

        /**二维码**/
        [OutXMLAttribute(Description = "二维码", PreXML = "/alipay/response/alipay")]
        public String qrcode { get; set; }

        /** 二维码图片地址**/
        [OutXMLAttribute(Description = "二维码图片地址", PreXML = "/alipay/response/alipay")]
        public String qrcode_img_url { get; set; }

        /** 业务处理结果码**/
        [OutXMLAttribute(Description = "业务处理结果码", PreXML = "/alipay/response/alipay")]
        public String result_code { get; set; }

        /** 业务错误描述**/
        [OutXMLAttribute(Description = "业务错误描述", PreXML = "/alipay/response/alipay")]
        public String error_message { get; set; }
    }
}
