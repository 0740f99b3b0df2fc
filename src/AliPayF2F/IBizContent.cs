namespace PayLib.Entity.AliPayF2F
{
    /// <summary>
    /// 业务请求参数
    /// </summary>
    public interface IBizContent
    {
    }
}
