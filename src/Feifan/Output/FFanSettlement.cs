namespace PayLib.Entity.Feifan.Output
{
    /// <summary>
    /// 飞凡结算记录
    /// </summary>
    public class FFanSettlement
    {
    }
}
