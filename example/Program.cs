/*
 * Runs a command-line demo that either turns Unicode escape text into characters or downloads a
 * page and prints what the decoders extract from it. The first argument picks the path. "unicode"
 * with text goes straight to ToolUtility. Any other first argument is fetched as a URL through
 * HttpUtility. The body is then decoded as a country listing when the second argument is exactly
 * "country", and as a recommendation listing otherwise. Every section of the decoded model is
 * checked for null before it is printed, so a reply without it prints nothing more.
 */
using System;
using VIPVideoHunter.Model;
using VIPVideoHunter.Util;

namespace VIPVideoHunter
{
    public class Program
    {
        /// <summary>
        /// 示例: 获取并解析列表, 或转换Unicode文本
        /// </summary>
        /// <param name="args">URL [country] | unicode TEXT</param>
        /// <returns>0 on success, 1 with the usage line</returns>
        public static int Main(string[] args)
        {
            // With no arguments there is neither a URL nor a mode, so the usage line is shown and
            // 1 is returned.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: VIPVideoHunterExample URL [country] | unicode TEXT");
                return 1;
            }

            // The mode needs its text: a lone "unicode" fails this test and is fetched as a URL
            // instead.
            if (args[0] == "unicode" && args.Length > 1)
            {
                Console.WriteLine(ToolUtility.Unicode2Chinese(args[1]));
                return 0;
            }

            string sourceCode = HttpUtility.requestWebUrl(args[0]);    //网页源码
            // Only the exact word "country" picks this decoder; any other second argument, such as
            // "x", falls through to the recommendation decoder.
            if (args.Length > 1 && args[1] == "country")
            {
                CountryModel country = DecodeUtility.DecodeCountry(sourceCode);
                // Content is absent when the JSON has no content object, and that still counts as
                // success.
                if (country.content == null)
                {
                    return 0;
                }
                Console.WriteLine("ptitle: " + country.content.ptitle);
                if (country.content.roomList != null)
                {
                    foreach (ProviceRoomList room in country.content.roomList)
                    {
                        Console.WriteLine("room " + room.rid + " " + room.username + " " + room.count);
                    }
                }
                if (country.content.provinceNumAry != null)
                {
                    foreach (ProvinceNumAry province in country.content.provinceNumAry)
                    {
                        Console.WriteLine("province " + province.title + " " + province.num);
                    }
                }
                return 0;
            }

            CommendModel commend = DecodeUtility.DecodeRecommend(sourceCode);
            Console.WriteLine("flag: " + commend.flag);
            // The flag is printed before this check, so a reply with only a flag still shows it.
            if (commend.content == null)
            {
                return 0;
            }
            RoomListCount counts = commend.content.roomListCount;
            if (counts != null)
            {
                Console.WriteLine("allCount: " + counts.allCount + ", u0: " + counts.u0 + ", u1: " + counts.u1
                    + ", u2: " + counts.u2 + ", u3: " + counts.u3);
            }
            // Only the u0 group of the room list is printed, and only when it is present.
            if (commend.content.roomList != null && commend.content.roomList.u0 != null)
            {
                foreach (U0 room in commend.content.roomList.u0)
                {
                    Console.WriteLine("u0 " + room.rid + " " + room.username + " " + room.count);
                }
            }
            if (commend.content.roomListRec != null)
            {
                foreach (RoomListRec room in commend.content.roomListRec)
                {
                    Console.WriteLine("rec " + room.rid + " " + room.username + " " + room.count);
                }
            }
            return 0;
        }
    }
}
