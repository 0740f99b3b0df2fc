namespace PayLib.Entity.AliPay
{
    /// <summary>
    /// 支付宝请求基类
    /// </summary>
    public class AliPayInput
    {
    }

    /// <summary>
    /// 支付宝返回基类
    /// </summary>
    public class AliPayOutput
    {
    }

    /// <summary>
    /// An object that an IJsonContainer carries as JSON.
    /// </summary>
    public interface IJson
    {
    }
}
