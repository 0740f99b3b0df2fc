using Newtonsoft.Json;
using PayLib.Util.AliPayF2F;

namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// Base of every GalraLia request. projectId and type go on the wire; serverURL, PrivateKeyPem
    /// and SignType are the client's settings and are not serialized.
    /// </summary>
    public class CommonReq
    {
        public const string CHARSET = "utf-8";
        public const string PROJECTID = "projectId";
        public const string TYPE = "type";
        public const string AMOUNT = "amount";
        public const string OUT_TRADE_NO = "out_trade_no";
        public const string AUTH_CODE = "auth_code";

        private string _serverURL;
        private string _projectId;
        private string _type;
        private string _privateKeyPem;
        private string _signType = "RSA2";

        /// <summary>
        /// 服务地址，不带末尾的"/"
        /// </summary>
        [JsonIgnore]
        public string serverURL
        {
            get { return _serverURL; }
            set { _serverURL = value; }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }

        /// <summary>
        /// 支付类型
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 签名私钥（PEM）
        /// </summary>
        [JsonIgnore]
        public string PrivateKeyPem
        {
            get { return _privateKeyPem; }
            set { _privateKeyPem = value; }
        }

        /// <summary>
        /// 签名方式：RSA2（SHA256）或 RSA（SHA1）
        /// </summary>
        [JsonIgnore]
        public string SignType
        {
            get { return _signType; }
            set { _signType = value; }
        }

        /// <summary>
        /// Signs projectId and type, as unibarcodeReq.GetSign signs its fields.
        /// </summary>
        public virtual string GetSign()
        {
            AopDictionary parameters = new AopDictionary();
            parameters.Add(PROJECTID, projectId);
            parameters.Add(TYPE, type);
            return AopUtils.SignAopRequest(parameters, PrivateKeyPem, CHARSET, SignType);
        }
    }
}
