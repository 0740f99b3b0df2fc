/*
 * Lists two request kinds: GET at zero, and POSTJSON implicitly one.
 */
namespace PayLib.Entity.Feifan
{
    public enum RequestType
    {
        GET = 0,
        POSTJSON
    }
}
