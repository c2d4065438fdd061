// Stand-in for the search engines and rank sites that seoInfo reads, which cannot be reached from
// these machines. An HTTP proxy on 127.0.0.1: the program reaches it through http_proxy, asks for
// the sites' own URLs, and gets each page in the form its parser reads, in the page's encoding,
// computed from a plain data file of domains and their figures (sites.txt, read anew on every
// request). A domain the file lacks gets a page without it; a URL it does not know gets 404.
// Usage: mono SiteProxy.exe [port, default 8118] [data file, default sites.txt beside the program]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SiteProxy
{
    public sealed class Proxy : IDisposable
    {
        private readonly string dataFile;
        private readonly TcpListener listener;

        public Proxy(int port, string dataFile)
        {
            this.dataFile = dataFile;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8118;
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sites.txt");
            Proxy proxy = new Proxy(port, data);
            proxy.Start();
            Console.WriteLine("SiteProxy on 127.0.0.1:" + proxy.Port + ", figures from " + data);
            Thread.Sleep(Timeout.Infinite);
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                Answer(client);
            }
            catch (IOException)
            {
                // The program hung up first.
            }
            finally
            {
                client.Close();
            }
        }

        /// <summary>
        /// The request method is never read, so HEAD gets the same page with its body. An HTTP
        /// server answers HEAD with headers only.
        /// </summary>
        private void Answer(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] requestLine = (reader.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine()))
            {
            }
            string charset = "UTF-8";
            string body = null;
            Uri url;
            if (requestLine.Length > 1 && Uri.TryCreate(requestLine[1], UriKind.Absolute, out url))
            {
                body = Page(url, ref charset);
            }
            byte[] content = Encoding.GetEncoding(charset).GetBytes(body ?? "<html><body>404 Not Found</body></html>");
            string head = (body == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK") + "\r\nContent-Type: text/html; charset=" + charset
                + "\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(content, 0, content.Length);
        }

        // The page a site gives for this URL, or null for a URL no site here answers.
        private string Page(Uri url, ref string charset)
        {
            Dictionary<string, string> query = Query(url.Query);
            string path = url.AbsolutePath;
            string domain;
            string[] search;
            switch (url.Host + path)
            {
                case "www.aizhan.com/getbr.php":
                    charset = "GB2312";
                    domain = Get(query, "url");
                    return Html(domain, "<img src=\"http://www.aizhan.com/images/br/{0}.gif\" alt=\"百度权重\"> <b>{0}</b>", "aizhanBR");
                case "mytool.chinaz.com/baidusort.aspx":
                    domain = Get(query, "host");
                    return Html(domain, "百度权重：<font color=\"\">{0}</font>", "cnzzBR");
                case "www.aizhan.com/ajaxAction/getpr.php":
                    charset = "GB2312";
                    domain = Get(query, "domain");
                    return Html(domain, "<img src=\"http://www.aizhan.com/ajaxAction/pr/pr{0}.gif\" alt=\"google pr图标\">", "PR");
                case "rank.ie.sogou.com/sogourank.php":
                    charset = "GB2312";
                    domain = Get(query, "ur").Replace("http://", "").TrimEnd('/');
                    return Html(domain, "sogourank={0}", "SR");
                case "www.chinarank.org.cn/overview/Info.do":
                    charset = "GB2312";
                    domain = Get(query, "url");
                    return Html(domain, "<h1>" + domain + "</h1><span>当前排名：</span><span class=\"rank_font_y2\">{0}</span>", "chinaRank");
                case "www.baidu.com/s":
                    search = Get(query, "wd").Split(':');
                    if (search.Length == 1)
                    {
                        return Html(search[0], "<h3>" + search[0] + "</h3><span class=\"g\">  <b>" + search[0] + "</b>/ {0} </span>", "baiduDate");
                    }
                    domain = search[1];
                    if (search[0] == "domain")
                    {
                        return Html(domain, "<p>" + domain + "</p>百度为您找到相关结果约{0}个", "baiduNum2");
                    }
                    return Html(domain, "<p>" + domain + "</p>找到相关结果数约{0}个", "baidu" + Period(Get(query, "lm"), "1", "7", "30"));
                case "www.so.com/s":
                    search = Get(query, "q").Split(':');
                    domain = search[search.Length - 1];
                    if (search[0] == "domain")
                    {
                        return Html(domain, "<p>" + domain + "</p>找到相关结果约{0}个", "so360Num2");
                    }
                    return Html(domain, "<p>" + domain + "</p>找到相关结果约{0}个<p class=\"ele-score\"><em>{1}</em>", "so360Num", "360Score");
                case "www.google.com.hk/search":
                    search = Get(query, "q").Split(':');
                    domain = search[search.Length - 1];
                    string googleFigure = search[0] == "link" ? "googleNum2" : "google" + Period(Get(query, "as_qdr"), "d", "w", "m");
                    return Html(domain, "<p>" + domain + "</p>找到约 {0} 条结果", googleFigure);
                case "www.sogou.com/web":
                    search = Get(query, "query").Split(':');
                    domain = search[search.Length - 1];
                    return Html(domain, "<p>" + domain + "</p>找到约<span id=\"scd_num\">{0}</span>条结果", search[0] == "link" ? "sogouNum2" : "sogouNum");
                case "www.soso.com/q":
                    charset = "GB2312";
                    search = Get(query, "w").Split(':');
                    domain = search[search.Length - 1];
                    return Html(domain, "<p>" + domain + "</p>搜索到约{0}项结果", search[0] == "link" ? "sosoNum2" : "sosoNum");
            }
            if (url.Host == "www.alexa.com" && path.StartsWith("/siteinfo/"))
            {
                domain = path.Substring("/siteinfo/".Length);
                return Html(domain, "<h1>" + domain + "</h1>\r\n<strong class=\"globleRank metricsUrl font-big2 valign\">\r\n\t<a href=\"/topsites/global\">{0}</a></strong>\r\n"
                    + "<strong class=\"metricsUrl font-big2 valign\">\r\n\t<a href=\"/topsites/countries/CN\">{1}</a></strong>", "alexa", "alexaChina");
            }
            return null;
        }

        // The figure name for a count over all pages, or over the last day, week or month.
        private static string Period(string value, string day, string week, string month)
        {
            return value == day ? "Day" : value == week ? "Week" : value == month ? "Month" : "Num";
        }

        // A page that fills the template with the domain's figures, or one without the domain
        // when the data file does not hold it.
        private string Html(string domain, string template, params string[] figureNames)
        {
            Dictionary<string, string> figures = Figures(domain);
            if (figures == null)
            {
                return "<html><body>没有找到相关结果</body></html>";
            }
            object[] values = new object[figureNames.Length];
            for (int i = 0; i < figureNames.Length; i++)
            {
                string value;
                long number;
                figures.TryGetValue(figureNames[i], out value);
                values[i] = long.TryParse(value ?? "0", out number) && number > 999 ? number.ToString("N0", CultureInfo.InvariantCulture) : value ?? "0";
            }
            return "<html><body>" + string.Format(template, values) + "</body></html>";
        }

        private Dictionary<string, string> Figures(string domain)
        {
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0 || fields[0].StartsWith("#") || !fields[0].Equals(domain, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                Dictionary<string, string> figures = new Dictionary<string, string>();
                for (int i = 1; i < fields.Length; i++)
                {
                    string[] pair = fields[i].Split('=');
                    figures[pair[0]] = pair.Length > 1 ? pair[1] : "";
                }
                return figures;
            }
            return null;
        }

        private static Dictionary<string, string> Query(string query)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                {
                    values[pair.Substring(0, equals)] = Uri.UnescapeDataString(pair.Substring(equals + 1));
                }
            }
            return values;
        }

        private static string Get(Dictionary<string, string> query, string name)
        {
            string value;
            return query.TryGetValue(name, out value) ? value : "";
        }
    }
}
