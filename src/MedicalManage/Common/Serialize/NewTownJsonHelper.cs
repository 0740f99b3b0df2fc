/*
 * Thin wrappers over JsonConvert: Serialize uses default settings, while Convert reads JSON into T
 * with the settings the caller passes.
 */
using Newtonsoft.Json;

namespace MedicalManage.Common.Serialize
{
    /// <summary>
    /// JSON over Newtonsoft.Json.
    /// </summary>
    public static class NewTownJsonHelper
    {
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T Convert<T>(string json, JsonSerializerSettings settings)
        {
            return JsonConvert.DeserializeObject<T>(json, settings);
        }
    }
}
