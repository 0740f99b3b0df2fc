/*
 * Carries out_trade_no for a reverse request and joins the inherited serverURL with a fixed API
 * path.
 */
namespace PayLib.Entity.GalraLia.Entity
{
    public class wechatBarPayReverseReq : CommonReq
    {
        private string _out_trade_no;
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }
        public string GetSignUrl()
        {
            // Plain concatenation with no added separator; the path's leading slash supplies it.
            return serverURL + GetApiName();
        }
        public string GetApiName()
        {
            return "/yunpay/weixinpayreverse";
        }
    }
}
