/*
 * Downloads a page body as text with one blocking GET, asking for gzip and decompressing only when
 * the response reports gzip encoding.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

namespace VIPVideoHunter.Util
{
    public class HttpUtility
    {
        /// <summary>
        /// 获取网页源码
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string requestWebUrl(string url)
        {
            string sourceCode;    //源代码
            //HttpWebRequest从URI派生的http请求
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(url);
            // The timeout is in milliseconds, so 30000 is 30 seconds; a timeout, or an error
            // status, makes GetResponse throw a WebException.
            myRequest.Timeout = 30000;
            myRequest.Method = "GET";
            myRequest.UserAgent = "Mozilla/4.0";
            // The header is added by hand and AutomaticDecompression is not set, so a gzipped body
            // arrives still compressed and the branch below must unzip it.
            myRequest.Headers.Add("Accept-Encoding", "gzip");

            //读取数据方式HttpWebResponse获取对服务器响应
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();

            // ToLower makes the match case-insensitive, so "GZIP" also takes this branch.
            if (myResponse.ContentEncoding.ToLower() == "gzip")
            {
                using (Stream stream = myResponse.GetResponseStream())
                {
                    using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress))
                    {
                        // Encoding.Default is used in both branches, so any charset the server
                        // declares is not used when decoding the bytes.
                        using (StreamReader sr = new StreamReader(zipStream, Encoding.Default))
                        {
                            sourceCode = sr.ReadToEnd();
                        }
                    }
                }
            }
            else
            {
                using (Stream stream = myResponse.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(stream, Encoding.Default))
                    {
                        sourceCode = sr.ReadToEnd();
                    }
                }
            }

            return sourceCode;
        }
    }
}
