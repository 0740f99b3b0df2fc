namespace PayLib.Entity.WeChatCityCare.Entity
{
    /// <summary>
    /// 退款接口-请求
    /// </summary>
    public class WeChatCityCareRefundOrderReq : WeChatCityCareCommonReq
    {
        /// <summary>
        /// 微信平台交易流水号
        /// </summary>
        public string med_trans_id { get; set; }

        /// <summary>
        /// 医院或服务平台交易流水号
        /// </summary>
        public string hosp_out_trade_no { get; set; }

        /// <summary>
        /// 医院或服务平台退款订单号
        /// 退货订单交易号（计费系统生成）
        /// 医院或服务平台生成的订单退款单号，一个退款单号有且只有一笔对应退款
        /// </summary>
        public string hosp_out_refund_no { get; set; }

        /// <summary>
        /// 作废流水号（只用于人工窗口门诊退费）
        /// </summary>
        public string cancel_serial_no { get; set; }

        /// <summary>
        /// 作废单据号（只用于人工窗口门诊退费）
        /// </summary>
        public string cancel_bill_no { get; set; }

        /// <summary>
        /// 部分退费类型
        /// 0-现金全退；1-现金部分退；2-医保全退；3-医保部分退；4-医保取消；5-自费退
        /// 只需要传一个退款类型 如现金部分退且医保全退 只需要传1
        /// </summary>
        public string part_refund_type { get; set; }

        /// <summary>
        /// 现金退费金额
        /// </summary>
        public string cash_refund_fee {get;set;}

        /// <summary>
        /// 医保退费金额
        /// </summary>
        public string ins_refund_fee { get; set; }

        /// <summary>
        /// 退款业务请求内容
        /// </summary>
        public string request_content { get; set; }
    }
}
