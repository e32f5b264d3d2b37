using System;
using VIPVideoHunter.Model;

namespace VIPVideoHunter.Util
{
    public class ToolUtility
    {
        /// <summary>
        /// Unicode转化为汉字字符串
        /// </summary>
        /// <param name="unicode">Unicode编码字符串</param>
        /// <returns>汉字字符串</returns>
        public static string Unicode2Chinese(string unicode)
        {
            string outStr = "";
            if (!string.IsNullOrEmpty(unicode))
            {
                string[] strlist = unicode.Replace("\\", "").Split('u');
                try
                {
                    for (int i = 1; i < strlist.Length; i++)
                    {
                        //将unicode字符转为10进制整数，然后转为char中文字符
                        outStr += checked((char)int.Parse(strlist[i], System.Globalization.NumberStyles.HexNumber));
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    // One bad piece discards all text already converted.
                    outStr = ex.Message;
                }
            }

            return outStr;
        }
    }
}
