/*
 * Pairs a settable JSON string and a read-only name with GetJsonObject.
 */
namespace PayLib.Entity.AliPay
{
    public interface IJsonContainer
    {
        string JsonString { get; set; }
        string Name { get; }
        IJson GetJsonObject();
    }
}
