namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// 统一扫码预下单接口
    ///<xml>
    ///  <meta>返回码描述信息</meta>
    ///  <respInfo>二维码链接</respInfo>
    ///  <out_trade_no>202011200001(商户订单号)</out_trade_no>
    ///</xml>
    /// </summary>
    public class windowfacepayprestarRsp : CommonRsp
    {
        /// <summary>
        /// 二维码链接(加密)
        /// </summary>
        public string respInfo { get; set; }
    }
}
