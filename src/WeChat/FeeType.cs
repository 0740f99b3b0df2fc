/*
 * Defines a single currency value, CNY, fixed at zero.
 */
namespace PayLib.Entity.WeChat
{
    public enum FeeType
    {
        CNY = 0
    }
}
