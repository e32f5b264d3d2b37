/*
 * Checks that DecodeUtility maps recommendation and country JSON onto the model classes. It covers
 * values in every section, null and absent values, and malformed input.
 */
using Newtonsoft.Json;
using VIPVideoHunter.Util;
using Xunit;

namespace VIPVideoHunter.Tests
{
    public class DecodeUtilityTests
    {
        [Fact]
        public void RecommendValuesLandInTheirSections()
        {
            // Each room group carries different fields (tagid in u2, sex and province in u3, daren
            // in headline), so each assertion checks that a field lands on the group it was sent
            // in. The second u0 room has no count.
            var model = DecodeUtility.DecodeRecommend(@"{""flag"":""1"",""content"":{
                ""roomList"":{
                    ""u0"":[{""rid"":""10"",""username"":""a"",""count"":5},{""rid"":""11"",""username"":""b""}],
                    ""u2"":[{""rid"":""20"",""tagid"":""t7""}],
                    ""u3"":[{""rid"":""30"",""sex"":""f"",""province"":""11""}],
                    ""headline"":[{""rid"":""40"",""daren"":1}]},
                ""roomListRec"":[{""rid"":""50"",""score"":95}],
                ""roomListCount"":{""allCount"":6,""u0"":2}}}");

            Assert.Equal("1", model.flag);
            var rooms = model.content.roomList;
            Assert.Equal(new[] { "10", "11" }, rooms.u0.ConvertAll(r => r.rid));
            Assert.Equal(5, rooms.u0[0].count);
            Assert.Equal("t7", rooms.u2[0].tagid);
            Assert.Equal("f", rooms.u3[0].sex);
            Assert.Equal("11", rooms.u3[0].province);
            Assert.Equal(1, rooms.headline[0].daren);
            // A group missing from the JSON, here u1, stays null rather than becoming an empty
            // list.
            Assert.Null(rooms.u1);
            Assert.Equal(95, model.content.roomListRec[0].score);
            Assert.Equal(6, model.content.roomListCount.allCount);
            Assert.Equal(2, model.content.roomListCount.u0);
        }

        [Fact]
        public void NullValuesAreIgnoredAndMissingContentIsNull()
        {
            var model = DecodeUtility.DecodeRecommend(@"{""flag"":null,""content"":{""roomListCount"":{""allCount"":null,""u1"":3}}}");
            Assert.Null(model.flag);
            // A JSON null for an integer count leaves the default 0, while a sibling value in the
            // same object (u1 = 3) is still read.
            Assert.Equal(0, model.content.roomListCount.allCount);
            Assert.Equal(3, model.content.roomListCount.u1);

            // Without a content key, the model keeps its flag but content is null.
            Assert.Null(DecodeUtility.DecodeRecommend(@"{""flag"":""1""}").content);
        }

        [Fact]
        public void CountryReadsProvinceRoomsAndCounts()
        {
            var model = DecodeUtility.DecodeCountry(@"{""flag"":""1"",""content"":{""pid"":11,""ptitle"":""p"",
                ""roomList"":[{""rid"":""60"",""username"":""c"",""count"":7}],
                ""provinceNumAry"":[{""pid"":11,""title"":""p"",""num"":1},{""pid"":12,""title"":""q"",""num"":null}]}}");

            Assert.Equal(11, model.content.pid);
            Assert.Equal("p", model.content.ptitle);
            Assert.Equal(7, model.content.roomList[0].count);
            Assert.Equal("q", model.content.provinceNumAry[1].title);
            // Same null-to-zero rule inside an array element: the second province's num is null
            // and reads as 0.
            Assert.Equal(0, model.content.provinceNumAry[1].num);
        }

        [Fact]
        public void MalformedJsonThrows()
        {
            // The content object is left unclosed, so the parse fails with a JsonException
            // subtype.
            Assert.ThrowsAny<JsonException>(() => DecodeUtility.DecodeCountry(@"{""flag"":""1"",""content"":{"));
        }
    }
}
