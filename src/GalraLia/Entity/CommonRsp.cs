namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// Base of the GalraLia replies.
    /// </summary>
    public class CommonRsp
    {
        /// <summary>
        /// 返回码描述信息
        /// </summary>
        public string meta { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string out_trade_no { get; set; }
    }
}
