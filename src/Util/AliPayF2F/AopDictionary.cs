using System.Collections.Generic;

namespace PayLib.Util.AliPayF2F
{
    /// <summary>
    /// The parameters to sign. A pair whose value is null or empty is left out, so empty values
    /// are not signed.
    /// </summary>
    public class AopDictionary : Dictionary<string, string>
    {
        public new void Add(string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                base.Add(key, value);
            }
        }
    }
}
