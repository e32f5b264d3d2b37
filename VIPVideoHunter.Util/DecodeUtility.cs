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
            // Null-valued JSON properties are skipped, so matching model members keep their
            // defaults instead of being overwritten with null.
            var result = (CommendModel)JsonConvert.DeserializeObject(src, typeof(CommendModel), jsonSerializerSettings);
            return result;
        }


        /// <summary>
        /// Same settings as DecodeRecommend; malformed JSON makes Json.NET throw rather than return
        /// null.
        /// </summary>
        public static CountryModel DecodeCountry(string src)
        {
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            var result = (CountryModel)JsonConvert.DeserializeObject(src, typeof(CountryModel), jsonSerializerSettings);
            return result;
        }
    }
}
