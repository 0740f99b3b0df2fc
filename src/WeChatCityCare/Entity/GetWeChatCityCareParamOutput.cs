using PayLib.Common;
namespace PayLib.Entity.WeChatCityCare.Entity{
    /// <summary>
    /// Result of a city medical-insurance payment order, extending ResultBase. Every amount is
    /// carried as a string exactly as received, so callers must parse fee, fund, account and
    /// deposit values themselves before doing arithmetic, and should expect empty or null when a
    /// share is absent.
    /// </summary>
    public class GetWeChatCityCareParamOutput : ResultBase
    {
        /// <summary>
        /// 统一下单编号
        /// </summary>
        public string payOrdId { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string ordStas { get; set; }
        /// <summary>
        /// 总费用
        /// </summary>
        public string feeSumamt { get; set; }
        /// <summary>
        /// 个人拟缴纳
        /// </summary>
        public string ownPayAmt { get; set; }
        /// <summary>
        /// 本次个人帐户支出
        /// </summary>
        public string psnAcctPay { get; set; }
        /// <summary>
        /// 本次基金支付
        /// </summary>
        public string fundPay { get; set; }
        /// <summary>
        /// 本次帐户共济支付
        /// </summary>
        public string acctMulaidPay { get; set; }
        /// <summary>
        /// 预结算保证金
        /// </summary>
        public string deposit { get; set; }
        /// <summary>
        /// 结算历水号
        /// </summary>
        public string JSLSH_ID { get; set; }
        /// <summary>
        /// 个人身份证号
        /// </summary>
        public string idCardNo { get; set; }
        /// <summary>
        /// 个人姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 个人编号
        /// </summary>
        public string patientId { get; set; }
    }
}
