/*
 * Defines the request that adds a payment system configuration. Each property maps to a fixed JSON
 * name through Newtonsoft attributes, and the endpoint path is joined to the inherited serverURL.
 * The JSON names mix camelCase and snake_case as the server expects them, so the C# names can be
 * renamed freely. Changing a PropertyName string changes the wire format.
 */
using System;

namespace PayLib.Entity.GalraLia.Entity
{
    public class addsystemcfgReq : CommonReq
    {
        /// <summary>
        /// Newtonsoft writes and reads this value under "projectId", not under the C# name
        /// ProjectId.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "projectId")]
        public string ProjectId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "app_id")]
        public string AppId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "mch_id")]
        public string MchId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "sub_mch_id")]
        public string SubMchId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "apiKey")]
        public string ApiKey { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "limit_pay")]
        public string LimitPay { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "provider_id")]
        public string ProviderId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "detail")]
        public string Detail { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "version")]
        public string Version { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "termId")]
        public string TermId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "accType")]
        public string AccType { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "bizType")]
        public string BizType { get; set; }
        /// <summary>
        /// Key and certificate material travels as plain strings in one object: an Alipay RSA pair,
        /// WeChat client certificate, key and root CA, and a UnionPay key with its CertId.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "alipay_rsa_private_key")]
        public string AlipayRsaPrivateKey { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "alipay_rsa_public_key")]
        public string AlipayRsaPublicKey { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "weixin_apiclient_cert")]
        public string WeixinApiclientCert { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "weixin_apiclient_key")]
        public string WeixinApiclientKey { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "weixin_rootca")]
        public string WeixinRootca { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "certId")]
        public string CertId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "unionpay_rsa_private_key")]
        public string UnionpayRsaPrivateKey { get; set; }

        public string GetSignUrl()
        {
            return serverURL + GetApiName();
        }

        /// <summary>
        /// Constant relative path for this operation; GetSignUrl depends on its leading slash.
        /// </summary>
        public string GetApiName()
        {
            return "/yunpay/systemcfg/add";
        }
    }
   
}
