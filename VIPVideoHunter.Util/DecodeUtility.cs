/*
 * Turns JSON text into model objects with Json.NET, one static method per model type; each ignores
 * JSON nulls, so those properties keep their default values.
 */
using Newtonsoft.Json;
using VIPVideoHunter.Model;

namespace VIPVideoHunter.Util
{
    public class DecodeUtility
    {
        public static CommendModel DecodeRecommend(string src)
        {
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            // Malformed JSON raises a Json.NET exception to the caller, since nothing here catches
            // it.
            return JsonConvert.DeserializeObject<CommendModel>(src, jsonSerializerSettings);
        }


        public static CountryModel DecodeCountry(string src)
        {
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            return JsonConvert.DeserializeObject<CountryModel>(src, jsonSerializerSettings);
        }
    }
}
