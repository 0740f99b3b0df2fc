/*
 * Builds a request that adds a temporary order for this payment flow. The order fields sit in a
 * nested uniorderYimafuOrderInfo object exposed through orderInfo, and the endpoint comes from the
 * inherited serverURL plus a fixed path. Signing is overridden to give an empty string.
 */
namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// Order details: store, terminal, amount, item text, trade number, project, duration and
    /// success and failure redirect URLs.
    /// </summary>
    public class uniorderYimafuOrderInfo
    {
        private string _store_id;
        private string _terminal_id;
        private string _amount;
        private string _body;
        private string _product_id;
        private string _out_trade_no;
        private string _projectId;
        /// <summary>
        /// Unlike the string fields, which default to null, duration is an int and defaults to 0
        /// when never set.
        /// </summary>
        private int _duration;
        private string _redirect_url_success;
        private string _redirect_url_fail;
        

        public string store_id
        {
            get { return _store_id; }
            set { _store_id = value; }
        }
        public string terminal_id
        {
            get { return _terminal_id; }
            set { _terminal_id = value; }
        }
        /// <summary>
        /// The amount is kept as a string, so the caller decides its format and units.
        /// </summary>
        public string amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }
        public string projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public int duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        public string redirect_url_success
        {
            get { return _redirect_url_success; }
            set { _redirect_url_success = value; }
        }
        public string redirect_url_fail
        {
            get { return _redirect_url_fail; }
            set { _redirect_url_fail = value; }
        }
    }

    public class uniorderYimafuReq : CommonReq
    {
        /// <summary>
        /// Created eagerly, so callers can set orderInfo.amount and similar fields right away; it
        /// is null only if null is assigned through the setter.
        /// </summary>
        private uniorderYimafuOrderInfo _orderInfo = new uniorderYimafuOrderInfo();
        public uniorderYimafuOrderInfo orderInfo
        {
            get
            {
                return _orderInfo;
            }
            set
            {
                _orderInfo = value;
            }
        }
        public string GetSignUrl()
        {
            return serverURL + GetApiName();
        }
        public string GetApiName()
        {
            return "/yunpay/yimafu/temporaryInf/add";
        }
        /// <summary>
        /// Replaces the base signing for this request and always returns string.Empty instead of a
        /// computed value.
        /// </summary>
        public override string GetSign()
        {
            return string.Empty;
        }
    }
}
