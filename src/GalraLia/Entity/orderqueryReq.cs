namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// 订单查询请求参数
    /// </summary>
    public class orderqueryReq : CommonReq
    {
        /// <summary>
        /// 商户订单号
        /// 全链路业务流水号
        /// </summary>
        public string out_trade_no { get; set; }

        /// <summary>
        /// 支付平台订单号
        /// </summary>
        public string trade_no { get; set; }

        /// <summary>
        /// 获取API请求的URL地址
        /// </summary>
        /// <returns>返回订单查询请求URL地址 </returns>
        public string GetSignUrl()
        {
            // Full request URL: serverURL followed by "/yunpay/orderquery". The same pattern is
            // used by the refund query.
            return serverURL + GetApiName();
        }

        /// <summary>
        /// 获取接口名
        /// </summary>
        /// <returns></returns>
        public string GetApiName()
        {
            // Path relative to serverURL. It must begin with "/" because it is appended with no
            // separator.
            return "/yunpay/orderquery";
        }

    }
}
