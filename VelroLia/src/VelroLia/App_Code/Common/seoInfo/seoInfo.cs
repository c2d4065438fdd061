/*
 * Scrapes ranking, search and link pages for one domain, pulls a number, date or link list out of
 * the returned HTML, and compares it with the newest stored reading. Most methods run the same
 * path: robotStr picks a URL, an encoding and text markers, function.function fetches and parses
 * the page, a DataLayer Database loads the last history row, a change is worked out, and the
 * result goes to OT_domain and a history table before a {value, change} array is returned.
 * Failures come back as fixed sentinel arrays, not exceptions. The LinkMark methods instead take
 * page HTML and find distinct external hosts in its anchor tags. The methods share no fields, only
 * the database tables, so they can be called in any order.
 */
using System;
using System.Text.RegularExpressions;

namespace VelroLia.App_Code.Common.seoInfo
{
    using function = global::App_Code.Common.function;

    /// <summary>
    /// Holds only static methods. Each call that touches the database creates its own Database
    /// object, and nothing is kept between calls.
    /// </summary>
    class seoInfo
    {
        /// <summary>
        /// 获取域名的PR
        /// </summary>
        public static int[] GetSitePR(int domainId, string domainStr, string robotStr)
        {
            // Returns {value, change}. robotStr picks the source. recordType tags the rows in
            // OT_pr, so each source keeps its own history per domain. fieldName supplies the
            // OT_domain column names: for example "aizhanBR" writes DM_aizhanBR and
            // DM_aizhanBRDiff.
            string webUrl = "";
            string webEncoding = "";
            string fieldName = "";
            int recordType = 0;

            switch (robotStr)
            {
                case "aizhanbaidu":
                    webUrl = "http://www.aizhan.com/getbr.php?url=" + domainStr + "&style=1";
                    webEncoding = "GB2312";
                    fieldName = "aizhanBR";
                    recordType = 10;
                    break;
                case "cnzzbaidu":
                    webUrl = "http://mytool.chinaz.com/baidusort.aspx?host=" + domainStr + "&sortType=0";
                    webEncoding = "UTF-8";
                    fieldName = "cnzzBR";
                    recordType = 11;
                    break;
                case "google":
                    webUrl = "http://www.aizhan.com/ajaxAction/getpr.php?domain=" + domainStr;
                    webEncoding = "GB2312";
                    fieldName = "PR";
                    recordType = 20;
                    break;
                case "sogou":
                    webUrl = "http://rank.ie.sogou.com/sogourank.php?ur=http://" + domainStr + "/";
                    webEncoding = "GB2312";
                    fieldName = "SR";
                    recordType = 30;
                    break;
            }

            // The literal "False" is the only content treated as a failed fetch. Any other text,
            // even a page with no value in it, goes on to parsing and to the database writes.
            string webContent = function.function.GetHtml(webUrl, webEncoding);
            if (webContent != "False")
            {
                int PR;
                // timeNow is used only for calendar-day comparisons. timeNowStr is
                // invariant-format text placed between # delimiters in the insert, the date
                // literal form of Access SQL, so it does not depend on the server culture.
                DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
                string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                #region 获取PR值
                // Each case reduces the page to text for ToInt, so the source set by the first
                // switch must match the parser chosen here. The default case treats the whole
                // response as the number.
                switch (robotStr)
                {
                    case "google":
                        //<a href="http://toolbar.google.com/support/bin/answer.py?hl=zh-CN&amp;amp;answer=78477" target="_blank">pr/pr_7.gif</a> alt="PR7"
                        //<img src="http://www.aizhan.com/ajaxAction/pr/toolbar.php?id=7&v=.gif" alt="google pr图标"> PR 7
                        PR = function.function.ToInt(function.function.GetSignStr(webContent, "pr/pr", ".", false, false));
                        break;
                    case "sogou":
                        PR = function.function.ToInt(function.function.RegExpStr(webContent, "num"));
                        break;
                    case "aizhanbaidu":
                        //<img src="http://www.aizhan.com/images/br/8.gif" alt="百度权重"> 
                        //PR 7
                        PR = function.function.ToInt(function.function.RegExpStr(function.function.RegExpStr(webContent, "html"), "num"));
                        break;
                    case "cnzzbaidu":
                        //<font color="">6</font>
                        PR = function.function.ToInt(function.function.GetSignStr(webContent, "<font color=\"\">", "</font>", false, false));
                        break;
                    default:
                        PR = function.function.ToInt(webContent);
                        break;
                }
                #endregion

                // A new Database object is made only after a successful fetch, so a failed fetch
                // leaves the tables untouched.
                DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();

                #region 查询上一次记录
                // The newest row is chosen by highest PR_ID for this source and domain. With no
                // row, the previous value is 0 and the date is a fixed early one. A first reading
                // of 5 then counts as a change of +5. A first reading of 0 takes the unchanged
                // branch on a day other than today, which writes a diff of 0 to OT_domain but
                // inserts no history row.
                System.Data.DataRow lastRow = db.GetDataRow("select top 1 PR_time,PR_num from OT_pr where PR_type=" + recordType + " and PR_domainId=" + domainId + " order by PR_ID DESC");
                int perPR;
                DateTime perDateTime;
                if (lastRow == null)
                {
                    perPR = 0;
                    perDateTime = System.Convert.ToDateTime("1988-8-8");
                }
                else
                {
                    // Stored PR_num and PR_time must convert cleanly. An empty or non-numeric
                    // value makes Convert throw, and the whole call fails with it.
                    perPR = System.Convert.ToInt32(lastRow["PR_num"].ToString());
                    perDateTime = System.Convert.ToDateTime(lastRow["PR_time"].ToString());
                }
                #endregion

                #region 判断和计算变动
                int PR_diff;
                // Example: stored 3, read 5 gives a diff of +2. Both OT_domain columns are updated
                // and a history row is inserted. A second read of 5 later the same day lands in
                // the else branch and returns the stored +2.
                if (PR != perPR)
                {
                    PR_diff = PR - perPR;
                    db.ExecuteSQL("update OT_domain set DM_" + fieldName + "=" + PR + ",DM_" + fieldName + "Diff=" + PR_diff + " where DM_ID=" + domainId + "");
                    db.ExecuteSQL("insert into OT_pr (PR_type,PR_time,PR_domainId,PR_num,PR_numDiff) values(" + recordType + ",#" + timeNowStr + "#," + domainId + "," + PR + "," + PR_diff + ")");
                }
                else
                {
                    // Calendar days are compared here. A repeat reading on the day of the stored
                    // reading re-reads the stored diff from OT_domain. On a later day the diff
                    // resets to 0, and no history row is added, because the value did not change.
                    if (timeNow.Date == perDateTime.Date)
                    {
                        // Index 0 is the single selected Diff column. The row for domainId must
                        // exist in OT_domain, because the result is indexed directly.
                        PR_diff = System.Convert.ToInt32(db.GetDataRow("select DM_" + fieldName + "Diff from OT_domain where DM_ID=" + domainId + "")[0].ToString());
                    }
                    else
                    {
                        PR_diff = 0;
                        db.ExecuteSQL("update OT_domain set DM_" + fieldName + "Diff=" + PR_diff + " where DM_ID=" + domainId + "");
                    }
                }
                #endregion

                return new int[] { PR, PR_diff };
            }
            else
            {
                // new int[2] holds two zeros, which is the fetch-failure result for this method.
                return new int[2];
            }
        }

        /// <summary>
        /// 获取域名快照时间
        /// </summary>
        public static string[] GetSiteDate(int domainId, string domainStr, string robotStr)
        {
            // Returns three strings: the snapshot date text, the change against the previous
            // stored date text, and the DateDiff from the snapshot to now. Only "baidu" is
            // configured here, and it stores rows in OT_date under recordMode 10.
            string webUrl = "";
            string webEncoding = "";
            string startStr = "";
            string endStr = "";

            int recordMode = 0;

            // Stays -1 unless a date is parsed from the page. The third returned element is
            // therefore -1 for a missing snapshot.
            int dateDiff = -1;

            switch (robotStr)
            {
                case "baidu":
                    webUrl = "http://www.baidu.com/s?wd=" + domainStr + "&ie=utf-8";
                    webEncoding = "UTF-8";
                    // The marker wraps the domain in a bold tag inside a span with class g,
                    // followed by a slash. The text between it and the next "</span>" is taken as
                    // the date.
                    startStr = "<span class=\"g\">  <b>" + domainStr + "</b>/";
                    endStr = "</span>";
                    recordMode = 10;
                    break;
            }

            string webContent = function.function.GetHtml(webUrl, webEncoding);
            if (webContent != "False")
            {
                string siteDateStr;
                DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
                string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                switch (robotStr)
                {
                    case "baidu":
                        siteDateStr = function.function.GetSignStr(webContent, startStr, endStr, false, false).Trim();
                        // When IsDate rejects the extracted text, the fixed placeholder 无百度快照
                        // takes its place. It is then compared, stored and returned like a real
                        // date string.
                        if (!function.function.IsDate(siteDateStr))
                        {
                            siteDateStr = "无百度快照";
                        }
                        else
                        {
                            dateDiff = function.function.DateDiff(siteDateStr, timeNow.ToString());
                        }
                        break;
                    default:
                        siteDateStr = "";
                        break;
                }

                DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();

                #region 查询上一次记录
                // The previous value is compared as stored text, not as a parsed date. With no
                // history it is the empty string.
                System.Data.DataRow lastRow = db.GetDataRow("select top 1 DT_time,DT_dateStr from OT_date where DT_type=" + recordMode + " and DT_domainId=" + domainId + " order by DT_ID DESC");
                string perDateStr;
                DateTime perDateTime;
                if (lastRow == null)
                {
                    perDateStr = "";
                    perDateTime = System.Convert.ToDateTime("1988-8-8");
                }
                else
                {
                    perDateStr = lastRow["DT_dateStr"].ToString();
                    perDateTime = System.Convert.ToDateTime(lastRow["DT_time"].ToString());
                }
                #endregion

                #region 判断和计算变动
                int diffNum;
                // Any difference in the date text counts as a change, including a switch to or
                // from the placeholder. On the first run perDateStr is empty, so DateDiff receives
                // an empty string as its second argument.
                if (siteDateStr != perDateStr)
                {
                    diffNum = function.function.DateDiff(siteDateStr, perDateStr);
                    // Column names come from robotStr itself, for example DM_baiduDate and
                    // DM_baiduDateDiff. db.StringStr wraps the text value for the SQL string.
                    db.ExecuteSQL("update OT_domain set DM_" + robotStr + "Date=" + db.StringStr(siteDateStr) + ",DM_" + robotStr + "DateDiff=" + diffNum + " where DM_ID=" + domainId + "");
                    db.ExecuteSQL("insert into OT_date (DT_type,DT_time,DT_domainId,DT_dateStr,DT_dateDiff) values(" + recordMode + ",#" + timeNowStr + "#," + domainId + "," + db.StringStr(siteDateStr) + "," + diffNum + ")");
                }
                else
                {
                    // This mirrors GetSitePR. An unchanged date on the day of the stored row keeps
                    // the stored diff, and on a later day the diff is reset to 0 with no history
                    // row.
                    if (timeNow.Date == perDateTime.Date)
                    {
                        diffNum = System.Convert.ToInt32(db.GetDataRow("select DM_" + robotStr + "DateDiff from OT_domain where DM_ID=" + domainId + "")[0].ToString());
                    }
                    else
                    {
                        diffNum = 0;
                        db.ExecuteSQL("update OT_domain set DM_" + robotStr + "DateDiff=" + diffNum + " where DM_ID=" + domainId + "");
                    }
                }
                #endregion


                return new string[] { siteDateStr, diffNum.ToString(), dateDiff.ToString() };
            }
            else
            {
                // The failure array uses the text 读取失败 in place of a date, a change of "0" and
                // "-1" for the day count.
                return new string[] { "读取失败", "0", "-1" };
            }
        }

        /// <summary>
        /// 获取域名综合评分
        /// </summary>
        public static int[] GetSiteScore(int domainId, string domainStr, string robotStr)
        {
            // Returns {score, change} for the "360" source, with rows in OT_score under recordMode
            // 40. Here -3 means the fetch failed and -1 means no score was found on the page.
            // Unlike the other methods, this one has no same-day check.
            string webUrl = "";
            string webEncoding = "";
            string startStr = "";
            string endStr = "";
            int recordMode = 0;
            int webNum = -1;
            // perNum starts at -1 when there is no history. A first reading of 85 gives a change
            // of 85 - (-1) = 86. A first page with no score gives -1, which equals perNum, so the
            // change is 0 and no history row is written.
            int perNum = -1;
            DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
            string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            switch (robotStr)
            {
                case "360":
                    webUrl = "http://www.so.com/s?ie=utf-8&src=360sou_home&q=site%3A" + domainStr;
                    webEncoding = "UTF-8";
                    startStr = "<p class=\"ele-score\"><em>";
                    endStr = "</em>";
                    recordMode = 40;
                    break;
            }

            string webContent = function.function.GetHtml(webUrl, webEncoding);
            if (webContent != "False")
            {
                string scoreStr;
                switch (robotStr)
                {
                    case "360":
                        // The text between the score markers is trimmed and passed through
                        // RegExpStr with "num". Empty output means no score. Non-empty output goes
                        // to Convert.ToInt32, which throws if the text is not an integer.
                        scoreStr = function.function.RegExpStr(function.function.GetSignStr(webContent, startStr, endStr, false, false).Trim(), "num");
                        if (scoreStr == "")
                        {
                            webNum = -1;
                        }
                        else
                        {
                            webNum = System.Convert.ToInt32(scoreStr);
                        }
                        break;
                    default:
                        scoreStr = "";
                        break;
                }

                DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();

                #region 查询上一次记录
                System.Data.DataRow lastRow = db.GetDataRow("select top 1 SR_time,SR_num from OT_score where SR_type=" + recordMode + " and SR_domainId=" + domainId + " order by SR_ID DESC");
                if (lastRow == null)
                {
                    perNum = -1;
                }
                else
                {
                    perNum = System.Convert.ToInt32(lastRow["SR_num"].ToString());
                }
                #endregion

                #region 判断和计算变动
                int score_diff;
                if (webNum != perNum)
                {
                    score_diff = webNum - perNum;
                    db.ExecuteSQL("update OT_domain set DM_" + robotStr + "Score=" + webNum + ",DM_" + robotStr + "ScoreDiff=" + score_diff + " where DM_ID=" + domainId + "");
                    db.ExecuteSQL("insert into OT_score (SR_type,SR_time,SR_domainId,SR_num,SR_numDiff) values(" + recordMode + ",#" + timeNowStr + "#," + domainId + "," + webNum + "," + score_diff + ")");
                }
                else
                {
                    // An unchanged score always resets the stored diff to 0 on every call and
                    // inserts no history row.
                    score_diff = 0;
                    db.ExecuteSQL("update OT_domain set DM_" + robotStr + "ScoreDiff=" + score_diff + " where DM_ID=" + domainId + "");
                }
                #endregion

                return new int[] { webNum, score_diff };
            }
            else
            {
                return new int[] { -3, 0 };
            }
        }

        /// <summary>
        /// 获取域名权重排名
        /// </summary>
        public static int[] GetSiteRank(int domainId, string domainStr, string robotStr)
        {
            // Returns {rank, change}. Keys "alexa" and "alexaChina" use the same URL and differ
            // only in the start marker and the recordMode (1 or 2). "china" uses its own site in
            // GB2312 with recordMode 11. History goes to OT_rank.
            string webUrl = "";
            string webEncoding = "";
            string startStr = "";
            string endStr = "";
            int recordMode = 0;

            switch (robotStr)
            {
                case "alexa":
                    webUrl = "http://www.alexa.com/siteinfo/" + domainStr;
                    webEncoding = "UTF-8";
                    startStr = "metricsUrl font-big2 valign\">";
                    endStr = "</strong>";
                    recordMode = 1;
                    break;
                case "alexaChina":
                    webEncoding = "UTF-8";
                    webUrl = "http://www.alexa.com/siteinfo/" + domainStr;
                    startStr = "<strong class=\"metricsUrl font-big2 valign\">";
                    endStr = "</strong>";
                    recordMode = 2;
                    break;
                case "china":
                    webEncoding = "GB2312";
                    webUrl = "http://www.chinarank.org.cn/overview/Info.do?url=" + domainStr;
                    startStr = "当前排名：</span><span class=\"rank_font_y2\">";
                    endStr = "</span>";
                    recordMode = 11;
                    break;
            }

            string webContent = function.function.GetHtml(webUrl, webEncoding);
            if (webContent != "False")
            {
                // The page must contain the domain text somewhere. Otherwise it is treated like a
                // failed fetch and {-3, 0} comes back with no database access.
                if (webContent.IndexOf(domainStr) != -1)
                {
                    DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
                    string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                    // The steps are: FilterSpecSign on the whole page, then the text between the
                    // markers, then commas removed ("1,234" becomes "1234"), then RegExpStr with
                    // "html", then ToInt.
                    int webNum = function.function.ToInt(function.function.RegExpStr(function.function.GetSignStr(function.function.FilterSpecSign(webContent), startStr, endStr, false, false).Replace(",", ""), "html"));


                    #region 查询上一次记录

                    DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();
                    // The history lookup is keyed by source (RN_type) and domain. Alexa and
                    // alexaChina readings are kept apart by their different recordMode.
                    System.Data.DataRow lastRow = db.GetDataRow("select top 1 RN_time,RN_num from OT_rank where RN_type=" + recordMode + " and RN_domainId=" + domainId + " order by RN_ID DESC");
                    int perNum;
                    DateTime perDateTime;
                    if (lastRow == null)
                    {
                        perNum = 0;
                        perDateTime = System.Convert.ToDateTime("1988-8-8");
                    }
                    else
                    {
                        perNum = System.Convert.ToInt32(lastRow["RN_num"].ToString());
                        perDateTime = System.Convert.ToDateTime(lastRow["RN_time"].ToString());
                    }
                    #endregion

                    #region 判断和计算变动

                    int webRankDiff;
                    // The change is new minus old. Going from rank 1200 to 1000 gives -200, so a
                    // negative value here means a smaller rank number.
                    if (webNum != perNum)
                    {
                        webRankDiff = webNum - perNum;
                        db.ExecuteSQL("update OT_domain set DM_" + robotStr + "Rank=" + webNum + ",DM_" + robotStr + "RankDiff=" + webRankDiff + " where DM_ID=" + domainId + "");
                        db.ExecuteSQL("insert into OT_rank (RN_type,RN_time,RN_domainId,RN_num,RN_numDiff) values(" + recordMode + ",#" + timeNowStr + "#," + domainId + "," + webNum + "," + webRankDiff + ")");
                    }
                    else
                    {
                        if (timeNow.Date == perDateTime.Date)
                        {
                            webRankDiff = System.Convert.ToInt32(db.GetDataRow("select DM_" + robotStr + "RankDiff from OT_domain where DM_ID=" + domainId + "")[0].ToString());
                        }
                        else
                        {
                            webRankDiff = 0;
                            db.ExecuteSQL("update OT_domain set DM_" + robotStr + "RankDiff=" + webRankDiff + " where DM_ID=" + domainId + "");
                        }
                    }

                    #endregion

                    // A rank read where no earlier reading existed, or where the earlier reading
                    // was 0, is reported with a diff of -1 rather than the arithmetic difference,
                    // so callers can tell a first-time rank from a real change; this overrides
                    // whatever the block above computed. A repeat on the same day keeps the
                    // stored diff, which equals the rank only when the earlier reading was 0.
                    if ((perNum == 0 || webRankDiff == webNum) && webNum > 0)
                    {
                        webRankDiff = -1;
                    }

                    // The change returned may be the -1 set just above rather than the stored or
                    // computed difference.
                    return new int[] { webNum, webRankDiff };
                }
                else
                {
                    return new int[] { -3, 0 };
                }
            }
            else
            {
                return new int[] { -3, 0 };
            }
        }

        /// <summary>
        /// 获取域名收录数
        /// </summary>
        public static int[] GetSiteNum(int domainId, string domainStr, string robotStr, int robotMode)
        {
            // Returns {count, change}. robotMode picks the count: 2 uses a "link" query with the
            // Num2 columns; 10, 20 and 30 use a "site" query with the Day, Week and Month columns;
            // every other value is treated as 1 with the Num columns.
            string webUrl = "";
            string webEncoding = "";
            string startStr = "";
            string endStr = "";

            string dataField = "";
            string key = "";

            switch (robotMode)
            {
                case 2:
                    key = "link";
                    dataField = "Num2";
                    break;
                case 10:
                    key = "site";
                    dataField = "Day";
                    break;
                case 20:
                    key = "site";
                    dataField = "Week";
                    break;
                case 30:
                    key = "site";
                    dataField = "Month";
                    break;
                default:
                    // robotMode is overwritten with 1, so a call with 0 or 5 stores NUM_mode 1 and
                    // takes the mode-1 branch in each engine switch below.
                    robotMode = 1;
                    key = "site";
                    dataField = "Num";
                    break;
            }

            // recordMode is stored as NUM_type: baidu 10, google 20, sogou 30, so360 40, soso 60.
            // Together with NUM_mode it separates the history series in OT_num.
            int recordMode = 0;

            switch (robotStr)
            {
                case "baidu":
                    recordMode = 10;
                    webEncoding = "UTF-8";
                    startStr = "找到相关结果数";
                    endStr = "个";

                    // Baidu builds the query itself instead of using key. Mode 2 switches to a
                    // "domain:" query and a shorter start marker, and the other modes add an lm
                    // parameter to a "site:" query.
                    switch (robotMode)
                    {
                        case 1:
                            webUrl = "http://www.baidu.com/s?wd=site%3A" + domainStr + "&ie=utf-8";
                            break;
                        case 2:
                            webUrl = "http://www.baidu.com/s?wd=domain%3A" + domainStr + "&ie=utf-8";
                            startStr = "找到相关结果";
                            break;
                        case 10:
                            webUrl = "http://www.baidu.com/s?wd=site%3A" + domainStr + "&lm=1&ie=utf-8";
                            break;
                        case 20:
                            webUrl = "http://www.baidu.com/s?wd=site%3A" + domainStr + "&lm=7&ie=utf-8";
                            break;
                        case 30:
                            webUrl = "http://www.baidu.com/s?wd=site%3A" + domainStr + "&lm=30&ie=utf-8";
                            break;
                    }
                    break;
                case "google":
                    recordMode = 20;
                    webEncoding = "UTF-8";
                    startStr = "找到约 ";
                    endStr = " 条结果";

                    // Google uses key in the query, so modes 1 and 2 share one URL shape, and
                    // modes 10, 20 and 30 add an as_qdr value.
                    switch (robotMode)
                    {
                        case 1:
                        case 2:
                            webUrl = "http://www.google.com.hk/search?hl=zh-CN&q=" + key + "%3A" + domainStr;
                            break;
                        case 10:
                            webUrl = "http://www.google.com.hk/search?hl=zh-cn&q=" + key + "%3A" + domainStr + "&as_qdr=d";
                            break;
                        case 20:
                            webUrl = "http://www.google.com.hk/search?hl=zh-cn&q=" + key + "%3A" + domainStr + "&as_qdr=w";
                            break;
                        case 30:
                            webUrl = "http://www.google.com.hk/search?hl=zh-cn&q=" + key + "%3A" + domainStr + "&as_qdr=m";
                            break;
                    }
                    break;
                case "sogou":
                    recordMode = 30;
                    webEncoding = "UTF-8";
                    startStr = "<span id=\"scd_num\">";
                    endStr = "</span>";

                    // Sogou gets a URL only for modes 1 and 2.
                    switch (robotMode)
                    {
                        case 1:
                        case 2:
                            webUrl = "http://www.sogou.com/web?query=" + key + "%3A" + domainStr;
                            break;
                    }
                    break;
                case "so360":
                    recordMode = 40;
                    webEncoding = "UTF-8";

                    // so360 uses a "site:" query for mode 1 and a "domain:" query for every other
                    // mode, including 10, 20 and 30.
                    if (robotMode == 1)
                    {
                        webUrl = "http://www.so.com/s?ie=utf-8&src=360sou_home&q=site%3A" + domainStr;
                    }
                    else
                    {
                        webUrl = "http://www.so.com/s?ie=utf-8&src=360sou_home&q=domain%3A" + domainStr;
                    }
                    startStr = "找到相关结果约";
                    endStr = "个";
                    break;
                case "soso":
                    recordMode = 60;
                    // soso reacts to the mode only through key, so the site modes 1, 10, 20 and 30
                    // all request the same URL.
                    webUrl = "http://www.soso.com/q?pid=s.idx&cid=s.idx&w=" + key + "%3A" + domainStr;
                    webEncoding = "GB2312";
                    startStr = "搜索到约";
                    endStr = "项结果";
                    break;
            }

            DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
            string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            string webContent;//网页内容
            // Google and Sogou are fetched through GetHtml2. The other engines use GetHtml.
            if (robotStr == "google")
            {
                webContent = function.function.GetHtml2(webUrl, "UTF-8");
            }
            else if (robotStr == "sogou")
            {
                webContent = function.function.GetHtml2(webUrl, webEncoding);
                // A Sogou page containing this verification-prompt text returns {-9, 0} at once,
                // before any database read or write.
                if (webContent.IndexOf("搜狗——请您输入验证码") != -1)
                {
                    webContent = "False";
                    return new int[] { -9, 0 };
                }
            }
            else
            {
                webContent = function.function.GetHtml(webUrl, webEncoding);
            }

            if (webContent != "False")
            {
                // The page must mention the domain. Otherwise the result is {-3, 0}, the same as a
                // failed fetch.
                if (webContent.IndexOf(domainStr) != -1)
                {
                    // The text between the engine's markers has commas and 约 removed and is
                    // trimmed before ToInt. For example "约1,230" becomes "1230".
                    int webNum = function.function.ToInt(function.function.GetSignStr(webContent, startStr, endStr, false, false).Replace(",", "").Replace("约", "").Trim());

                    DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();

                    #region 查询上一次记录
                    // NUM_mode is part of the lookup, so the site, link, day, week and month
                    // counts each compare only against their own earlier readings.
                    System.Data.DataRow lastRow = db.GetDataRow("select top 1 NUM_time,NUM_num from OT_num where NUM_type=" + recordMode + " and NUM_mode=" + robotMode + " and NUM_domainId=" + domainId + " order by NUM_ID DESC");
                    int perNum;
                    DateTime perDateTime;
                    if (lastRow == null)
                    {
                        perNum = 0;
                        perDateTime = System.Convert.ToDateTime("1988-8-8");
                    }
                    else
                    {
                        perNum = System.Convert.ToInt32(lastRow["NUM_num"].ToString());
                        perDateTime = System.Convert.ToDateTime(lastRow["NUM_time"].ToString());
                    }
                    #endregion

                    #region 排除搜狗推广数据
                    // This runs before the change is computed, so the adjusted count of 1 is what
                    // gets compared and stored for Sogou link-mode pages showing that rating text.
                    if (robotStr == "sogou" && robotMode == 2 && webNum == 0)
                    {
                        if (webContent.IndexOf("搜狗评级:") >= 0)
                        {
                            webNum = 1;
                        }
                    }
                    #endregion

                    #region 判断和计算变动
                    int webNumDiff;
                    // Column names join engine and field: baidu with Week gives DM_baiduWeek and
                    // DM_baiduWeekDiff. The unchanged branch follows the same-day rule used in
                    // GetSitePR.
                    if (webNum != perNum)
                    {
                        webNumDiff = webNum - perNum;
                        db.ExecuteSQL("update OT_domain set DM_" + robotStr + dataField + "=" + webNum + ",DM_" + robotStr + dataField + "Diff=" + webNumDiff + " where DM_ID=" + domainId + "");
                        db.ExecuteSQL("insert into OT_num (NUM_type,NUM_mode,NUM_time,NUM_domainId,NUM_num,NUM_numDiff) values(" + recordMode + "," + robotMode + ",#" + timeNowStr + "#," + domainId + "," + webNum + "," + webNumDiff + ")");
                    }
                    else
                    {
                        if (timeNow.Date == perDateTime.Date)
                        {
                            webNumDiff = System.Convert.ToInt32(db.GetDataRow("select DM_" + robotStr + dataField + "Diff from OT_domain where DM_ID=" + domainId + "")[0].ToString());
                        }
                        else
                        {
                            webNumDiff = 0;
                            db.ExecuteSQL("update OT_domain set DM_" + robotStr + dataField + "Diff=" + webNumDiff + " where DM_ID=" + domainId + "");
                        }
                    }
                    #endregion

                    return new int[] { webNum, webNumDiff };
                }
                else
                {
                    return new int[] { -3, 0 };
                }
            }
            else
            {
                return new int[] { -3, 0 };
            }
        }

        /// <summary>
        /// 获取域名在百度的排名信息
        /// </summary>
        public static string[] GetBaiduNumRankDate(int domainId, string domainStr)
        {
            // A single Baidu "site:" page yields three readings at once: result count, result
            // position and snapshot date. History goes to OT_linkBaidu, keyed by domainId and
            // domain text, and OT_domain is not touched. The seven returned strings are count,
            // count change, rank, rank change, date, date change and days to now.
            string webUrl = "";
            string webEncoding = "";
            string startStr = "";
            string endStr = "";

            webEncoding = "UTF-8";
            startStr = "找到相关结果数";
            endStr = "个";
            webUrl = "http://www.baidu.com/s?wd=site%3A" + domainStr + "&ie=utf-8";

            DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
            string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            //获取网页内容
            string webContent = function.function.GetHtml(webUrl, webEncoding);

            int webNum;       //收录数
            int webNumDiff;   //收录数变动
            int webRank;       //排名
            int webRankDiff;   //排名变动
            string webDate;    //快照时间
            int webDateDiff;   //快照时间变动
            int webDateDiffNow;//与现在的日期差
            if (webContent != "False")
            {
                if (webContent.IndexOf(domainStr) != -1)
                {
                    // Stays -1 unless a snapshot date is parsed below.
                    webDateDiffNow = -1;

                    #region 查询上一次记录
                    DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();
                    System.Data.DataRow lastRow = db.GetDataRow("select top 1 LB_time,LB_num,LB_rank,LB_dateStr from OT_linkBaidu where LB_domainId=" + domainId + " and LB_domain=" + db.StringStr(domainStr) + " order by LB_ID DESC");
                    int perNum;
                    int perRank;
                    DateTime perDateTime;
                    string perDate;
                    if (lastRow == null)
                    {
                        perNum = 0;
                        perDateTime = System.Convert.ToDateTime("1988-8-8");
                        perDate = "";
                        // A previous rank of -1 marks "no history", which makes the rank change 0
                        // below.
                        perRank = -1;
                    }
                    else
                    {
                        perNum = System.Convert.ToInt32(lastRow["LB_num"].ToString());
                        perRank = System.Convert.ToInt32(lastRow["LB_rank"].ToString());
                        perDateTime = System.Convert.ToDateTime(lastRow["LB_time"].ToString());
                        perDate = lastRow["LB_dateStr"].ToString();
                    }
                    #endregion

                    #region 获取收录数
                    // The count is parsed the same way as in GetSiteNum.
                    webNum = function.function.ToInt(function.function.GetSignStr(webContent, startStr, endStr, false, false).Replace(",", "").Replace("约", "").Trim());
                    #endregion

                    #region 获取收录数变化
                    // Unlike the date change, the count change has no same-day rule. An unchanged
                    // count always gives 0.
                    if (webNum != perNum)
                    {
                        webNumDiff = webNum - perNum;
                    }
                    else
                    {
                        webNumDiff = 0;
                    }
                    #endregion

                    #region 获取排名
                    // -8 is kept when the domain's result cannot be located within the results
                    // block.
                    webRank = -8;
                    // Bold tags are stripped, so the result line reads as plain "span, two spaces,
                    // domain, slash". The rank and date markers below rely on this form.
                    string webContentTmp = webContent.Replace("<b>", "").Replace("</b>", "");
                    // The rank is searched only when both this start marker and the domain are
                    // present. If either is missing, startNum is -1 and the rank stays -8.
                    int startNum = webContentTmp.IndexOf("<font color=\"#008000\" size=\"-1\">e.baidu.com</font></a>");
                    if (webContentTmp.IndexOf(domainStr) == -1)
                    {
                        startNum = -1;
                    }
                    if (startNum != -1)
                    {
                        // The pager marker is searched only after the start marker, so an earlier
                        // pager text cannot give a negative length.
                        int endNum = webContentTmp.IndexOf("<p id=\"page\"", startNum);
                        if (endNum == -1)
                        {
                            endNum = webContentTmp.Length;
                        }

                        // The slice runs from the start marker to the pager marker, or to the end
                        // of the page when it has no pager (few results). Splitting on
                        // the snapshot link text gives one segment per result, so the index plus 1
                        // is the result's position. Example: a match in the third segment gives
                        // rank 3.
                        string webContent1 = webContentTmp.Substring(startNum, endNum - startNum);
                        string[] howContent1 = function.function.SplitString(webContent1, "百度快照</a>");

                        for (int i = 0; i < howContent1.Length; i++)
                        {
                            // Only the first segment containing the domain's result line counts,
                            // so a domain listed twice takes its higher position.
                            if (howContent1[i].IndexOf("<span class=\"g\">  " + domainStr + "/ ") > -1)
                            {
                                webRank = i + 1;
                                break;
                            }
                        }
                    }
                    #endregion

                    #region 获取排名变化
                    // The change is previous minus current, so moving from 5 to 3 gives +2. A
                    // previous -8 (not found) followed by a current 3 gives -11.
                    if (perRank == -1)
                    {
                        webRankDiff = 0;
                    }
                    else
                    {
                        webRankDiff = perRank - webRank;
                    }
                    #endregion

                    #region 获取快照时间
                    // The date is read with the same span marker as the rank, on the stripped
                    // page. Anything IsDate rejects is replaced by 无.
                    startStr = "<span class=\"g\">  " + domainStr + "/ ";
                    endStr = "</span>";
                    webDate = function.function.GetSignStr(webContentTmp, startStr, endStr, false, false).Trim();
                    if (!function.function.IsDate(webDate))
                    {
                        webDate = "无";
                    }
                    else
                    {
                        webDateDiffNow = function.function.DateDiff(webDate, timeNow.ToString());
                    }
                    #endregion

                    #region 获取快照时间变化
                    // Date texts are compared as strings. On the first run perDate is empty, so
                    // DateDiff receives an empty string.
                    if (webDate != perDate)
                    {
                        webDateDiff = function.function.DateDiff(webDate, perDate);
                    }
                    else
                    {
                        if (timeNow.Date == perDateTime.Date)
                        {
                            // Reads the diff of the newest stored row. This happens only when the
                            // date is unchanged and that row was written today.
                            webDateDiff = function.function.ToInt(db.GetDataRow("select LB_dateDiff from OT_linkBaidu where LB_domainId=" + domainId + " and LB_domain=" + db.StringStr(domainStr) + " order by LB_ID DESC")[0].ToString());
                        }
                        else
                        {
                            webDateDiff = 0;
                        }
                    }
                    #endregion

                    // A row is inserted only when the count, rank or date text changed. This keeps
                    // the newest row as the one the same-day date-diff lookup above reads.
                    if (perNum != webNum || perRank != webRank || perDate != webDate)
                    {
                        db.ExecuteSQL("insert into OT_linkBaidu (LB_time,LB_domainId,LB_domain,LB_num,LB_numDiff,LB_rank,LB_rankDiff,LB_dateStr,LB_dateDiff) " +
                                        "values(#" + timeNowStr + "#," + domainId + "," + db.StringStr(domainStr) + "," + webNum + "," + webNumDiff + "," + webRank + "," + webRankDiff + "," + db.StringStr(webDate) + "," + webDateDiff + ")");
                    }

                    // webDate is returned as text, either a date string or the 无 placeholder.
                    return new string[] { webNum.ToString(), webNumDiff.ToString(), webRank.ToString(), webRankDiff.ToString(), webDate, webDateDiff.ToString(), webDateDiffNow.ToString() };
                }
                else
                {
                    // Pages without the domain return the same array as a failed fetch: count -3,
                    // rank -8 and a fixed early date text.
                    return new string[] { "-3", "0", "-8", "0", "1988-8-8", "0", "0" };
                }
            }
            else
            {
                return new string[] { "-3", "0", "-8", "0", "1988-8-8", "0", "0" };
            }
        }


        /// <summary>
        /// 处理网页内容，使网站域名出现的a标签在行尾出现
        /// </summary>
        public static string LinkMarkDeal(string str, string domain)
        {
            // Returns one line per distinct external host, each formatted "text|host|url" and
            // separated by CRLF. The regex matches anchors case-insensitively across line breaks,
            // with the href quoted or not. The text group stops at any nested anchor tag.
            string resultStr = "";

            MatchCollection ms = Regex.Matches(str, @"(?is)<a[^>]*?href=(['""]?)(?<url>[^'""\s>]+)\1[^>]*>(?<text>(?:(?!</?a\b).)*)</a>");
            string[] linkStr = new string[ms.Count];
            int linkStrNum = 0;
            string linkStrName = "";//已分析列表

            foreach (Match m in ms)
            {
                string linkText = m.Groups["text"].Value;
                string linkUrl = m.Groups["url"].Value;

                string linkDomain = linkUrl.Replace("http://", "");
                if (linkDomain.IndexOf('/') != -1)
                {
                    linkDomain = linkDomain.Split('/')[0];
                }

                if (linkUrl.IndexOf("http://") != -1 && linkUrl.IndexOf("http://" + domain) == -1)
                {
                    // Visited hosts are kept as "|host|" pieces in one string. After hosts a and b
                    // it reads "|a||b|", so only the first link per host is listed.
                    if (linkStrName.IndexOf("|" + linkDomain + "|") == -1)
                    {
                        linkStrNum++;
                        linkStrName = linkStrName + "|" + linkDomain + "|";

                        // Image links are given the label 【图片链接】. Other anchor text is passed
                        // through RegExpStr with "html".
                        if (linkText.ToLower().IndexOf("<img") != -1)
                        {
                            linkText = "【图片链接】";
                        }
                        else
                        {
                            linkText = function.function.RegExpStr(linkText, "html");
                        }

                        // The separator goes only before the second and later entries, so there is
                        // no trailing line break. With no external links the result is an empty
                        // string.
                        if (linkStrNum > 1)
                        {
                            resultStr += "\r\n";
                        }

                        resultStr += linkText + "|" + linkDomain + "|" + linkUrl;
                    }
                }
            }

            return resultStr;
        }

        /// <summary>
        /// 获取外链的入口数
        /// </summary>
        public static int LinkMarkNum(string str, string domain)
        {
            // Applies the same matching, host extraction and dedup as LinkMarkDeal and returns
            // only the count. For the same input it equals the number of lines LinkMarkDeal
            // produces.
            MatchCollection ms = Regex.Matches(str, @"(?is)<a[^>]*?href=(['""]?)(?<url>[^'""\s>]+)\1[^>]*>(?<text>(?:(?!</?a\b).)*)</a>");

            int num = 0;
            string linkStrName = "";//已分析列表

            foreach (Match m in ms)
            {
                string linkUrl = m.Groups["url"].Value;
                string linkDomain = linkUrl.Replace("http://", "");
                if (linkDomain.IndexOf('/') != -1)
                {
                    linkDomain = linkDomain.Split('/')[0];
                }

                if (linkUrl.IndexOf("http://") != -1 && linkUrl.IndexOf("http://" + domain) == -1)
                {
                    if (linkStrName.IndexOf("|" + linkDomain + "|") == -1)
                    {
                        num++;
                        linkStrName = linkStrName + "|" + linkDomain + "|";
                    }
                }
            }

            return num;
        }

        /// <summary>
        /// 在外链里面获取域名入口数和详细信息
        /// </summary>
        public static string[] LinkMarkNumAndInfo(int domainId, string domain, string str, string linkDomain, string linkUrl)
        {
            // str is the linking page's HTML and linkDomain is that page's own host; domain is the
            // site whose incoming link is sought. Returns external host count, change since last
            // stored count, anchor text, anchor HTML and a nofollow note. Content without any "<"
            // returns the 网站打不开 placeholder at once, with no database work.
            if (str.IndexOf("<") == -1)
            {
                return new string[] { "0", "0", "[网站打不开]", "", "" };
            }

            DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
            string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();

            MatchCollection ms = Regex.Matches(str, @"(?is)<a[^>]*?href=(['""]?)(?<url>[^'""\s>]+)\1[^>]*>(?<text>(?:(?!</?a\b).)*)</a>");

            int linkNumAll = 0;          //外链数
            int linkNumNew = 0;          //新增外链数
            string linkThemeTmp = "";    //主题文字

            string linkCode = "";        //在对方网站的html代码
            string linkNofollow = "";    //无follow情况

            string linkStrName = "";

            foreach (Match m in ms)
            {
                string linkText = m.Groups["text"].Value;
                string linkUrlTmp = m.Groups["url"].Value;

                string linkDomainTmp = linkUrlTmp.Replace("http://", "");
                if (linkDomainTmp.IndexOf('/') != -1)
                {
                    linkDomainTmp = linkDomainTmp.Split('/')[0];
                }
                // Links are external relative to linkDomain, the page's own host, not relative to
                // domain.
                if (linkUrlTmp.IndexOf("http://") != -1 && linkUrlTmp.IndexOf("http://" + linkDomain) == -1)
                {
                    if (linkStrName.IndexOf("|" + linkDomainTmp + "|") == -1)
                    {
                        linkNumAll++;        //外链数增加
                        linkStrName = linkStrName + "|" + linkDomainTmp + "|";

                        // If several links point to domain, the first one seen provides the anchor
                        // text and html.
                        if (linkUrlTmp.IndexOf("http://" + domain) != -1)
                        {
                            if (linkText.ToLower().IndexOf("<img") != -1)
                            {
                                linkThemeTmp = "【图片链接】";
                            }
                            else
                            {
                                linkThemeTmp = function.function.RegExpStr(linkText, "html");
                            }
                            linkCode = m.Value.ToString();
                        }
                    }
                }
            }

            // Any exception from the lookup is swallowed, including a missing row, leaving the
            // previous count at 0. A first run therefore reports the full count as new.
            int perLinkNum = 0;

            try
            {
                perLinkNum = System.Convert.ToInt32(db.GetDataRow("select top 1 LB_num from OT_linkBack where LB_domainId=" + domainId + " and LB_domain=" + db.StringStr(linkDomain) + " order by LB_ID DESC")[0].ToString());
            }
            catch { }

            // For example, 12 external hosts now and 10 stored gives 2. With no stored row the
            // result is 12.
            linkNumNew = linkNumAll - perLinkNum;

            #region 获取nofllow值
            // The nofollow checks run only when a link to domain was found. The order is: the
            // link's own rel attribute, then robots.txt, and only if robots.txt has no user-agent
            // line, the page's meta tags.
            if (linkThemeTmp.Length == 0)
            {
                linkThemeTmp = "[无本站链接]";
            }
            else
            {
                // Removing both quote kinds lets rel="nofollow", rel='nofollow' and rel=nofollow
                // all match one test.
                if (linkCode.ToLower().Replace("\"", "").Replace("'", "").IndexOf("rel=nofollow") != -1)
                {
                    linkNofollow = "链接中含nofollow";
                }
                else
                {
                    //方法1：检测robots.txt
                    string robotsStr = function.function.AutoGetHtml("http://" + linkDomain + "/robots.txt").Replace(" ", "").ToLower();

                    if (robotsStr.IndexOf("user-agent:") != -1)
                    {
                        bool havebaidu = false;
                        bool havegoogle = false;
                        bool haveDisallow = false;
                        // CRLF and bare LF line breaks both split the file.
                        string[] robotsStrArray = Regex.Split(robotsStr, "\r?\n", RegexOptions.IgnoreCase);

                        // The flags are collected over the whole file, not per user-agent group.
                        // Any "disallow:/" line combined with any matching agent line produces a
                        // note.
                        foreach (string str1 in robotsStrArray)
                        {
                            // Exact equality is needed, so "disallow:/private" does not set the
                            // flag.
                            if (str1 == "disallow:/")
                            {
                                haveDisallow = true;
                            }
                            else if (str1.IndexOf("user-agent:") != -1)
                            {
                                if (str1.IndexOf("*") != -1)
                                {
                                    havebaidu = true;
                                    havegoogle = true;
                                }
                                else
                                {
                                    if (str1.IndexOf("baidu") != -1)
                                    {
                                        havebaidu = true;
                                    }
                                    if (str1.IndexOf("google") != -1)
                                    {
                                        havegoogle = true;
                                    }
                                }
                            }
                        }

                        // A full disallow with no wildcard, baidu or google agent line leaves
                        // linkNofollow empty.
                        if (haveDisallow)
                        {
                            if (havebaidu && havegoogle)
                            {
                                linkNofollow = "robots.txt禁止百度谷歌访问";
                            }
                            else if (havebaidu)
                            {
                                linkNofollow = "robots.txt禁止百度访问";
                            }
                            else if (havegoogle)
                            {
                                linkNofollow = "robots.txt禁止谷歌访问";
                            }
                        }
                    }
                    else//方法2：检测元标签 <meta name="robots" content="noindex,nofollow" />
                    {
                        // The meta check scans the linking page's own HTML for any meta tag
                        // mentioning both robots and nofollow.
                        MatchCollection ms2 = Regex.Matches(str, @"\<meta[^<>]+\>");
                        foreach (Match m in ms2)
                        {
                            string str1 = m.Value.ToString().ToLower();
                            if (str1.IndexOf("robots") != -1 && str1.IndexOf("nofollow") != -1)
                            {
                                linkNofollow = "页面中含nofollow";
                            }
                        }
                    }
                }
            }
            #endregion

            // A row is written only when the count changed. The stored count therefore stays at
            // the last changed value, which the next call compares against.
            if (linkNumNew != 0)
            {
                db.ExecuteSQL("insert into OT_linkBack (LB_time,LB_theme,LB_domain,LB_url,LB_domainId,LB_num,LB_numDiff) values(#" + timeNowStr + "#," + db.StringStr(linkThemeTmp) + "," + db.StringStr(linkDomain) + "," + db.StringStr(linkUrl) + "," + domainId + "," + linkNumAll + "," + linkNumNew + ")");
            }

            return new string[] { linkNumAll.ToString(), linkNumNew.ToString(), linkThemeTmp, linkCode, linkNofollow };
        }

        /// <summary>
        /// 新版获取域名PR值
        /// </summary>
        public static int[] LinkGetPR(int domainId, string domainStr, string robotStr)
        {
            // Works like GetSitePR but writes only to OT_linkPR, keyed also by domain text, and
            // never updates OT_domain. It supports "aizhanbaidu", "cnzzbaidu" and "google" only.
            string webUrl = "";
            string webEncoding = "";
            string fieldName = "";
            int recordType = 0;//10：爱站百度权重--新  11：cnz百度权重--旧  20：谷歌
            switch (robotStr)
            {
                case "aizhanbaidu":
                    webUrl = "http://www.aizhan.com/getbr.php?url=" + domainStr + "&style=1";
                    webEncoding = "GB2312";
                    fieldName = "aizhanBR";
                    recordType = 10;
                    break;
                case "cnzzbaidu":
                    webUrl = "http://mytool.chinaz.com/baidusort.aspx?host=" + domainStr + "&sortType=0";
                    webEncoding = "UTF-8";
                    fieldName = "cnzzBR";
                    recordType = 11;
                    break;
                case "google":
                    webUrl = "http://www.aizhan.com/ajaxAction/getpr.php?domain=" + domainStr;
                    webEncoding = "GB2312";
                    fieldName = "PR";
                    recordType = 20;
                    break;
            }

            string webContent = function.function.GetHtml(webUrl, webEncoding);
            if (webContent != "False")
            {
                DateTime timeNow = System.Convert.ToDateTime(System.DateTime.Now.ToString());
                string timeNowStr = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                #region 获取PR值
                // Parsing per source is the same as in GetSitePR.
                int PR;
                switch (robotStr)
                {
                    case "google":
                        //<a href="http://toolbar.google.com/support/bin/answer.py?hl=zh-CN&amp;amp;answer=78477" target="_blank">pr/pr_7.gif</a> alt="PR7"
                        //<img src="http://www.aizhan.com/ajaxAction/pr/toolbar.php?id=7&v=.gif" alt="google pr图标"> PR 7
                        PR = function.function.ToInt(function.function.GetSignStr(webContent, "pr/pr", ".", false, false));
                        break;
                    case "aizhanbaidu":
                        //<img src="http://www.aizhan.com/images/br/8.gif" alt="百度权重"> PR 7
                        PR = function.function.ToInt(function.function.RegExpStr(function.function.RegExpStr(webContent, "html"), "num"));
                        break;
                    case "cnzzbaidu":
                        //<font color="">6</font>
                        PR = function.function.ToInt(function.function.GetSignStr(webContent, "<font color=\"\">", "</font>", false, false));
                        break;
                    default:
                        PR = function.function.ToInt(webContent);
                        break;
                }
                #endregion

                DataLayer.AccDatabase.Database db = new DataLayer.AccDatabase.Database();

                #region 查询上一次记录
                // LP_numDiff is read together with the value, so the same-day branch can reuse it
                // without a second query.
                System.Data.DataRow lastRow = db.GetDataRow("select top 1 LP_time,LP_num,LP_numDiff from OT_linkPR where LP_type=" + recordType + " and LP_domainId=" + domainId + " and LP_domain=" + db.StringStr(domainStr) + " order by LP_ID DESC");
                DateTime perDateTime;
                int perPR;
                int perDiff;
                if (lastRow == null)
                {
                    perDateTime = System.Convert.ToDateTime("1988-8-8");
                    perPR = 0;
                    perDiff = 0;
                }
                else
                {
                    perDateTime = System.Convert.ToDateTime(lastRow["LP_time"].ToString());
                    perPR = System.Convert.ToInt32(lastRow["LP_num"].ToString());
                    perDiff = System.Convert.ToInt32(lastRow["LP_numDiff"].ToString());
                }
                #endregion

                #region 判断和计算变动
                int PR_diff;
                // Example: stored 4 yesterday and read 4 today inserts a row with a change of 0. A
                // second call today finds that row and returns its 0. Each day with a reading
                // therefore gets at least one row.
                if (PR != perPR)
                {
                    PR_diff = PR - perPR;

                    db.ExecuteSQL("insert into OT_linkPR (LP_type,LP_time,LP_domainId,LP_domain,LP_num,LP_numDiff) values(" + recordType + ",#" + timeNowStr + "#," + domainId + "," + db.StringStr(domainStr) + "," + PR + "," + PR_diff + ")");
                }
                else
                {
                    // Comparing yyyy-MM-dd texts compares calendar days, the same as the Date
                    // comparisons in the other methods.
                    if (timeNow.ToString("yyyy-MM-dd") == perDateTime.ToString("yyyy-MM-dd"))
                    {
                        PR_diff = perDiff;
                    }
                    else
                    {
                        PR_diff = 0;
                        db.ExecuteSQL("insert into OT_linkPR (LP_type,LP_time,LP_domainId,LP_domain,LP_num,LP_numDiff) values(" + recordType + ",#" + timeNowStr + "#," + domainId + "," + db.StringStr(domainStr) + "," + PR + ",0)");
                    }
                }
                #endregion

                return new int[] { PR, PR_diff };
            }
            else
            {
                // new int[2] holds two zeros, the fetch-failure result here.
                return new int[2];
            }
        }
    }
}
