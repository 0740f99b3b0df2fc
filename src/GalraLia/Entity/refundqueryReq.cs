namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// 退款查询接口
    /// </summary>
    public class refundqueryReq : CommonReq
    {
        /// <summary>
        /// 商户订单号
        /// 一笔交易的唯一标示验证标记
        /// </summary>
        public string out_trade_no { get; set; }

        /// <summary>
        /// 支付平台订单号
        /// </summary>
        public string trade_no { get; set; }

        /// <summary>
        /// 商户退款单号
        /// 商户系统内部标识退款的唯一编号
        /// </summary>
        public string out_refund_no { get; set; }

        /// <summary>
        /// 获取API请求的URL地址
        /// </summary>
        /// <returns>返回退款查询请求URL地址 </returns>
        public string GetSignUrl()
        {
            // Full request URL: serverURL followed by the API path, for example serverURL +
            // "/yunpay/refundquery".
            return serverURL + GetApiName();
        }

        /// <summary>
        /// 获取接口名
        /// </summary>
        /// <returns></returns>
        public string GetApiName()
        {
            // Path relative to serverURL. GetSignUrl appends it, so it must begin with "/".
            return "/yunpay/refundquery";
        }
    }
}
