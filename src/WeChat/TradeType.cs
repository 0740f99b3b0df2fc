/*
 * Lists three trade kinds, numbered zero to two by declaration order.
 */
namespace PayLib.Entity.WeChat
{
    public enum TradeType
    {
        JSAPI,
        NATIVE,
        APP
    }
}
