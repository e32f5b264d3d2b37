/*
 * Plain data classes for a province-scoped result: CountryModel wraps a flag and a ProviceContent.
 * ProviceContent carries a pid and ptitle, a list of room entries and a list of per-province
 * tallies. There is no logic; strings and lists start null and ints 0 until assigned.
 */
using System.Collections.Generic;

namespace VIPVideoHunter.Model
{
    #region CountryModel

   public class CountryModel
    {
        public string flag { get; set; }
        public ProviceContent content { get; set; }
    }
   /// <summary>
   /// Same property names and types as Mlive, including int tagid and province and string score,
   /// yet a separate type, so entries cannot be assigned across without copying.
   /// </summary>
   public class ProviceRoomList
   {
       public int wealthrank { get; set; }
       public string username { get; set; }
       public string pic { get; set; }
       public string rid { get; set; }
       public string h264 { get; set; }
       public int isRecommend { get; set; }
       public int ut { get; set; }
       public string rtype { get; set; }
       public int count { get; set; }
       public string honor { get; set; }
       public string uid { get; set; }
       public int sex { get; set; }
       public int goldAnchor { get; set; }
       public int zy { get; set; }
       public string score { get; set; }
       public int recscore { get; set; }
       public int ltype { get; set; }
       public int sound { get; set; }
       public string alevel { get; set; }
       public int isvideo { get; set; }
       public int videotype { get; set; }
       public int recordtype { get; set; }
       public string flvtitle { get; set; }
       public string secflvtitle { get; set; }
       public int tagid { get; set; }
       public int tala { get; set; }
       public int talc { get; set; }
       public int province { get; set; }
       public int realstarttime { get; set; }
       public string tagname { get; set; }
       public string largepic { get; set; }
       public string pospic { get; set; }
   }
   /// <summary>
   /// Each entry pairs a pid and title with an int num. ProviceContent also has a pid, but nothing
   /// here links the two.
   /// </summary>
   public class ProvinceNumAry
   {
       public int pid { get; set; }
       public string title { get; set; }
       public int num { get; set; }
   }
   public class ProviceContent
   {
       public int pid { get; set; }
       public string ptitle { get; set; }
       public List<ProviceRoomList> roomList { get; set; }
       public List<ProvinceNumAry> provinceNumAry { get; set; }
   }
    #endregion
}
