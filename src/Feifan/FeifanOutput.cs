namespace PayLib.Entity.Feifan
{
    /// <summary>
    /// 飞凡返回基类
    /// </summary>
    public class FeifanOutput
    {
    }

    /// <summary>
    /// 飞凡订单查询返回
    /// </summary>
    public class FeifanTradeQueryResponse : FeifanOutput
    {
    }
}
