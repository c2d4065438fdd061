/*
 * Fetches web pages over HTTP as text and offers small string, number and date helpers for pulling
 * figures out of that text. The three public fetch methods all hand their work to ReadHtml and
 * differ only in the encoding and user agent they pass. A fetch that fails gives the literal
 * string "False" instead of throwing, so callers must compare against it. The remaining helpers
 * are independent of each other and keep no state.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace App_Code.Common.function
{
    /// <summary>
    /// 网页读取与文本处理的公共方法
    /// </summary>
    public class function
    {
        /// <summary>
        /// 读取网页内容，失败返回"False"
        /// </summary>
        public static string GetHtml(string url, string encoding)
        {
            // The encoding name goes to Encoding.GetEncoding, so an unknown name throws inside
            // ReadHtml's try and also comes back as "False".
            return ReadHtml(url, encoding, null);
        }

        /// <summary>
        /// 以浏览器身份读取网页内容，失败返回"False"
        /// </summary>
        public static string GetHtml2(string url, string encoding)
        {
            // Works like GetHtml but sends a fixed browser user agent, for sites that answer the
            // default request differently.
            return ReadHtml(url, encoding, "Mozilla/5.0 (Windows NT 6.1) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/31.0 Safari/537.36");
        }

        /// <summary>
        /// 按网页自身的编码读取网页内容，失败返回"False"
        /// </summary>
        public static string AutoGetHtml(string url)
        {
            return ReadHtml(url, null, null);
        }

        // A null encoding takes the charset the response names, and UTF-8 when it names none.
        private static string ReadHtml(string url, string encoding, string userAgent)
        {
            // A null or empty URL returns the same "False" as a failed request, so callers cannot
            // tell the two cases apart.
            if (string.IsNullOrEmpty(url))
            {
                return "False";
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // The timeout is 30000 ms, which is 30 seconds; a timeout surfaces as an exception
                // and ends in the catch below.
                request.Timeout = 30000;
                if (userAgent != null)
                {
                    request.UserAgent = userAgent;
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    string charset = encoding ?? response.CharacterSet;
                    // The quotes are trimmed because a charset can arrive quoted, such as
                    // "\"gb2312\"", which GetEncoding would reject. An explicit encoding argument
                    // passes through the same trim.
                    Encoding enc = string.IsNullOrEmpty(charset) ? Encoding.UTF8 : Encoding.GetEncoding(charset.Trim('"'));
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), enc))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch
            {
                // Any exception ends here: a bad URL, a network error, or an error status, which
                // HttpWebRequest.GetResponse raises as a WebException. A page whose whole text is
                // "False" cannot be told apart from a failure.
                return "False";
            }
        }

        /// <summary>
        /// 字符串转整数，不是数字返回0
        /// </summary>
        public static int ToInt(string str)
        {
            return ToInt(str, 0);
        }

        /// <summary>
        /// 字符串转整数，不是数字返回defaultValue
        /// </summary>
        public static int ToInt(string str, int defaultValue)
        {
            int num;
            // Whatever TryParse rejects gives defaultValue: null, "", "12a", and "9999999999",
            // which overflows int.
            return int.TryParse(str, out num) ? num : defaultValue;
        }

        /// <summary>
        /// 截取两个标记之间的字符串，找不到返回空
        /// </summary>
        public static string GetSignStr(string str, string startStr, string endStr, bool withStart, bool withEnd)
        {
            // Only the first startStr counts. A null str throws, and an empty startStr matches at
            // index 0.
            int start = str.IndexOf(startStr);
            if (start == -1)
            {
                return "";
            }
            // The search for endStr starts after startStr, so the two markers cannot overlap. For
            // example, with "a[b]c", "[" and "]": start is 1 and end is 3, which gives "b". With
            // both flags set, the range becomes 1 to 4 and gives "[b]".
            int end = str.IndexOf(endStr, start + startStr.Length);
            if (end == -1)
            {
                return "";
            }
            int from = withStart ? start : start + startStr.Length;
            int to = withEnd ? end + endStr.Length : end;
            return str.Substring(from, to - from);
        }

        /// <summary>
        /// 正则处理：num取第一段数字，html去掉所有标签
        /// </summary>
        public static string RegExpStr(string str, string type)
        {
            switch (type)
            {
                case "num":
                    // Without a digit this gives "", because a failed Match has an empty Value.
                    // For "约1,230个" it gives "1", since the run of digits stops at the comma.
                    return Regex.Match(str, @"\d+").Value;
                case "html":
                    // Only the tags themselves are removed; entities such as &nbsp; and the text
                    // inside tags stay.
                    return Regex.Replace(str, @"<[^>]*>", "");
                default:
                    return str;
            }
        }

        /// <summary>
        /// 去掉回车、换行和制表符
        /// </summary>
        public static string FilterSpecSign(string str)
        {
            // Spaces are kept; only the three control characters go.
            return str.Replace("\r", "").Replace("\n", "").Replace("\t", "");
        }

        /// <summary>
        /// 是否为日期
        /// </summary>
        public static bool IsDate(string str)
        {
            DateTime date;
            return DateTime.TryParse(str, out date);
        }

        /// <summary>
        /// 两个日期相差的天数(后者减前者)，有一个不是日期返回0
        /// </summary>
        public static int DateDiff(string startDate, string endDate)
        {
            DateTime start, end;
            if (!DateTime.TryParse(startDate, out start) || !DateTime.TryParse(endDate, out end))
            {
                return 0;
            }
            // Only the date parts are compared, so "2013-07-10 23:00" to "2013-07-11 01:00" gives
            // 1. The result is negative when endDate is earlier.
            return (end.Date - start.Date).Days;
        }

        /// <summary>
        /// 按字符串分割，保留空项
        /// </summary>
        public static string[] SplitString(string str, string separator)
        {
            // Empty items are kept: "a,,b" split on "," gives "a", "" and "b".
            return str.Split(new string[] { separator }, StringSplitOptions.None);
        }
    }
}
