/*
 * Defines two request objects for a payment server: a barcode or face payment request that can
 * sign part of its data, and a device query identified by a MAC address. Each builds its endpoint
 * by appending a fixed path to the inherited serverURL, so serverURL must be set before GetSignUrl
 * is called. GetSign reads projectId, type and the key and signing settings inherited from
 * CommonReq, so those, plus amount, out_trade_no and auth_code, should be filled in before
 * signing.
 */
using PayLib.Common.Zalribex;
using PayLib.Util;
using PayLib.Util.AliPayF2F;

namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// 统一支付入参实体
    /// </summary>
    public class unibarcodeReq : CommonReq
    {
        /// <summary>
        /// Each field is a plain string behind a get/set property, with no validation; amount is
        /// text, so its format is whatever the caller supplies.
        /// </summary>
        private string _store_id;

        private string _terminal_id;

        private string _provider_id;

        private string _face_pay;

        private string _auth_code;

        private string _body;

        private string _amount;

        private string _out_trade_no;

        public string store_id
        {
            get
            {
                return this._store_id;
            }
            set
            {
                this._store_id = value;
            }
        }

        public string terminal_id
        {
            get
            {
                return this._terminal_id;
            }
            set
            {
                this._terminal_id = value;
            }
        }

        public string provider_id
        {
            get
            {
                return this._provider_id;
            }
            set
            {
                this._provider_id = value;
            }
        }

        public string face_pay
        {
            get
            {
                return this._face_pay;
            }
            set
            {
                this._face_pay = value;
            }
        }

        public string auth_code
        {
            get
            {
                return this._auth_code;
            }
            set
            {
                this._auth_code = value;
            }
        }

        public string body
        {
            get
            {
                return this._body;
            }
            set
            {
                this._body = value;
            }
        }

        public string amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }

        public string out_trade_no
        {
            get
            {
                return this._out_trade_no;
            }
            set
            {
                this._out_trade_no = value;
            }
        }

        /// <summary>
        /// Plain concatenation with no separator added: if serverURL is X, the result is X followed
        /// by /yunpay/unibarcode.
        /// </summary>
        public string GetSignUrl()
        {
            return this.serverURL + this.GetApiName();
        }

        public string GetApiName()
        {
            return "/yunpay/unibarcode";
        }


        /// <summary>
        /// Only these five values go into the signed set; store_id, terminal_id, provider_id,
        /// face_pay, body, openid and sub_openid are not included, so changing them leaves the
        /// signature unchanged.
        /// </summary>
        public override string GetSign()
        {
            AopDictionary parameters = new AopDictionary();
            parameters.Add(PROJECTID, projectId);
            parameters.Add(TYPE, type);
            parameters.Add(AMOUNT, amount);
            parameters.Add(OUT_TRADE_NO, out_trade_no);
            parameters.Add(AUTH_CODE, auth_code);
            return AopUtils.SignAopRequest(parameters, PrivateKeyPem, CHARSET, SignType);
        }
        /// <summary>
        /// These two fields and their properties work like the ones above and are likewise outside
        /// the signed values.
        /// </summary>
        private string _openid;

        private string _sub_openid;

        public string openid
        {
            get { return this._openid; }
            set { this._openid = value; }
        }

        public string sub_openid
        {
            get { return this._sub_openid; }
            set { this._sub_openid = value; }
        }
    }
    /// <summary>
    /// 安卓设备查询安卓
    /// </summary>
    public class androidfacepayqueryReq : CommonReq
    {
        private string _mac;

        /// <summary>
        /// Serialized under the JSON name "type" with the constant value "getCode"; having no
        /// setter, it cannot be changed by callers.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "type")]
        public string method
        {
            get
            {
                return "getCode";
            }
        }
        public string mac
        {
            get
            {
                return this._mac;
            }
            set
            {
                this._mac = value;
            }
        }
        /// <summary>
        /// Same concatenation as the payment request, but ending in /yunpay/facePayWindows.
        /// </summary>
        public string GetSignUrl()
        {
            return this.serverURL + this.GetApiName();
        }

        public string GetApiName()
        {
            return "/yunpay/facePayWindows";
        }
    }
}
