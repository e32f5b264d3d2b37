/*
 * Plain data classes with no behavior: CommendModel holds a flag string and a Content, and Content
 * holds a RoomList, a flat list of RoomListRec and a RoomListCount. RoomList in turn holds nine
 * typed lists, one per category class declared here. Nothing runs between these types; whatever
 * fills an instance assigns the settable auto-properties directly, so every string and list starts
 * null and every int starts 0 until set. Most category classes share one set of property names but
 * differ in a few property types, so code that reads across categories cannot treat them as one
 * type without converting.
 */
using System.Collections.Generic;

namespace VIPVideoHunter.Model
{
    #region CommendModel

    /// <summary>
    /// Root of the graph. content is null until assigned, so reaching content.roomList.headline
    /// needs a null check at each level.
    /// </summary>
    public class CommendModel
    {
        public string flag { get; set; }
        public Content content { get; set; }
    }

  /// <summary>
  /// Carries the common room property set that U0, U1, Mlive and Male repeat with the same types,
  /// plus daren, which no other entry class declares. score is a string here while RoomListRec
  /// declares it as int, so values cannot be copied between the two without conversion.
  /// </summary>
  public  class Headline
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
        public string pospic { get; set; }
        public int tala { get; set; }
        public int talc { get; set; }
        public int province { get; set; }
        public int realstarttime { get; set; }
        public string tagname { get; set; }
        public string largepic { get; set; }
        public int daren { get; set; }
    }
  /// <summary>
  /// Smaller shape than the other categories: it has no username, h264, title or tag fields, and
  /// adds alias and starttime. starttime is a string, whereas the other categories expose
  /// realstarttime as int, so times from the two kinds of entry need converting before they can be
  /// compared.
  /// </summary>
  public class Vrecom
    {
        public string uid { get; set; }
        public string alias { get; set; }
        public string rid { get; set; }
        public int count { get; set; }
        public int wealthrank { get; set; }
        public string starttime { get; set; }
        public string pospic { get; set; }
        /// <summary>
        /// picuser also appears on RoomListRec but on no other category class.
        /// </summary>
        public string picuser { get; set; }
        public string pic { get; set; }
        public string rtype { get; set; }
        public int recordtype { get; set; }
        public int videotype { get; set; }
    }
  /// <summary>
  /// Same property names and types as Headline without daren. Each category class is a separate
  /// type, so editing this one leaves U1, Mlive and Male unchanged.
  /// </summary>
  public class U0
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
        public string pospic { get; set; }
        public int tala { get; set; }
        public int talc { get; set; }
        public int province { get; set; }
        public int realstarttime { get; set; }
        public string tagname { get; set; }
        public string largepic { get; set; }
    }
  /// <summary>
  /// Identical to U0 property for property, yet a distinct type, so a List&lt;U0&gt; cannot be
  /// assigned to a List&lt;U1&gt; property or the reverse.
  /// </summary>
  public class U1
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
        public string pospic { get; set; }
        public int tala { get; set; }
        public int talc { get; set; }
        public int province { get; set; }
        public int realstarttime { get; set; }
        public string tagname { get; set; }
        public string largepic { get; set; }
    }
  /// <summary>
  /// Differs from U0 only in tagid, which is a string here.
  /// </summary>
  public class U2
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
        /// <summary>
        /// String rather than int, so comparing it with U0.tagid or Headline.tagid needs parsing
        /// first, and an unset value stays null rather than 0.
        /// </summary>
        public string tagid { get; set; }
        public string pospic { get; set; }
        public int tala { get; set; }
        public int talc { get; set; }
        public int province { get; set; }
        public int realstarttime { get; set; }
        public string tagname { get; set; }
        public string largepic { get; set; }
    }
  /// <summary>
  /// Differs from U0 in sex and province, which are strings here, while tagid stays an int.
  /// </summary>
  public class U3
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
        /// <summary>
        /// Stored as text, so comparing with the int sex of the other categories needs a
        /// conversion; an unset value stays null rather than 0.
        /// </summary>
        public string sex { get; set; }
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
        public string pospic { get; set; }
        public int tala { get; set; }
        public int talc { get; set; }
        /// <summary>
        /// String like RoomListRec.province, unlike the int province on U0, U1, U2, Special, Mlive
        /// and Male.
        /// </summary>
        public string province { get; set; }
        public int realstarttime { get; set; }
        public string tagname { get; set; }
        public string largepic { get; set; }
    }
  /// <summary>
  /// Matches U2, including the string tagid, rather than U0; sex and province stay ints.
  /// </summary>
  public class Special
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
        public string tagid { get; set; }
        public string pospic { get; set; }
        public int tala { get; set; }
        public int talc { get; set; }
        public int province { get; set; }
        public int realstarttime { get; set; }
        public string tagname { get; set; }
        public string largepic { get; set; }
    }
  /// <summary>
  /// Same names and types as U0; only the declaration order differs, with pospic last, and that
  /// order has no effect on reading or setting properties by name.
  /// </summary>
  public class Mlive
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
  /// Same names, types and order as Mlive, declared as its own type.
  /// </summary>
  public class Male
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
  /// Groups entries by category, one list per category class. A list that was never assigned is
  /// null, not empty, so iterate only after a null check.
  /// </summary>
  public class RoomList
  {
      public List<Headline> headline { get; set; }
      public List<Vrecom> vrecom { get; set; }
      /// <summary>
      /// u0 to u3 each use their own element type, so the four lists cannot be merged into one
      /// collection without projecting to a common shape.
      /// </summary>
      public List<U0> u0 { get; set; }
      public List<U1> u1 { get; set; }
      public List<U2> u2 { get; set; }
      public List<U3> u3 { get; set; }
      public List<Special> special { get; set; }
      public List<Mlive> mlive { get; set; }
      public List<Male> male { get; set; }
  }

 
   /// <summary>
   /// Has every U0 property name plus picuser, banpic and nbanpic, but with score as int and
   /// province as string, and no daren.
   /// </summary>
   public class RoomListRec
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
        public string picuser { get; set; }
        public int sex { get; set; }
        public int goldAnchor { get; set; }
        public int zy { get; set; }
        /// <summary>
        /// Int here but string in every other entry class that has score. A value copied from
        /// elsewhere has to be parsed, and a missing one reads as 0.
        /// </summary>
        public int score { get; set; }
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
        public string pospic { get; set; }
        public int tala { get; set; }
        public int talc { get; set; }
        public string province { get; set; }
        public int realstarttime { get; set; }
        public string tagname { get; set; }
        public string largepic { get; set; }
        public string banpic { get; set; }
        public string nbanpic { get; set; }
    }
   /// <summary>
   /// Only integer tallies, each 0 until set. u0, u1, u2, u3, mlive, male and special share names
   /// with RoomList lists, but nothing here ties them to those lists' lengths, and allCount is not
   /// computed from the other fields; it holds whatever value was assigned.
   /// </summary>
   public class RoomListCount
   {
       public int u0 { get; set; }
       public int u1 { get; set; }
       public int u2 { get; set; }
       public int u3 { get; set; }
       public int r10 { get; set; }
       public int r5 { get; set; }
       public int r4 { get; set; }
       public int r2 { get; set; }
       public int r1 { get; set; }
       public int video { get; set; }
       public int mlive { get; set; }
       public int lianmai { get; set; }
       public int male { get; set; }
       public int special { get; set; }
       public int allCount { get; set; }
       public int zy { get; set; }
       public int other { get; set; }
   }
   /// <summary>
   /// Holds the three parts reached from CommendModel.content. roomList and roomListCount are
   /// single objects, while roomListRec is one flat list that is not split by category.
   /// </summary>
   public class Content
   {
       public RoomList roomList { get; set; }
       public List<RoomListRec> roomListRec { get; set; }
       public RoomListCount roomListCount { get; set; }
   }

    #endregion
}
