namespace PayLib.Entity.Feifan.Entitys
{
    /// <summary>
    /// 飞凡订单查询业务参数
    /// </summary>
    public class FeifanTradeQueryBizContent
    {
        /// <summary>
        /// 飞凡订单号
        /// </summary>
        public string ffanOrderId { get; set; }
    }
}
