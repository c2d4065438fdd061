/*
 * Fetches a page or service response for one domain, pulls a single number, date or list position
 * out of it, and compares that reading with the last row stored through OleDbDataAccess. Each Get
 * method selects a query, a fetch tag, markers and an onlineType from robotStr (or robotMode). It
 * fetches with ContextBase and returns early with fixed values when the response equals a sentinel
 * string. Otherwise it parses the reading, loads the previous row, works out the change, and
 * writes SQL statements built by string concatenation. The Link methods scan HTML content for
 * anchor matches and count distinct outside hosts, and only LinkMarkNumAndInfo touches the
 * database. All members are static, there is no shared state, and each database call creates its
 * own OleDbDataAccess.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

/// <summary>
/// Holds only static methods and an empty constructor, so an instance carries no data and nothing
/// needs to be set up before calling any method.
/// </summary>
internal sealed class CounterSync {
    public CounterSync() {
    }

    /// <summary>
    /// Returns {current count, change}. robotStr picks one of four query, tag, table and onlineType
    /// sets (10, 11, 20, 30). If robotStr matches none of them, the fetch runs with an empty query
    /// and tag, onlineType stays 0, and the count falls through to ContextBase.ToInt on the whole
    /// response.
    /// </summary>
    public static int[] GetSitePR(int domainId, string domainStr, string robotStr) {
        string query = string.Empty;
        string tag = string.Empty;
        string tableName = string.Empty;
        int onlineType = 0;
        if (robotStr == StringResolver.GetString(1663050724)) {
            query = StringResolver.GetString(1663050626) + domainStr + StringResolver.GetString(1663050679);
            tag = StringResolver.GetString(1663052406);
            tableName = StringResolver.GetString(1663052805);
            onlineType = 10;
        } else if (robotStr == StringResolver.GetString(1663050738)) {
            query = StringResolver.GetString(1663050680) + domainStr + StringResolver.GetString(1663049844);
            tag = StringResolver.GetString(1663052355);
            tableName = StringResolver.GetString(1663052822);
            onlineType = 11;
        } else if (robotStr == StringResolver.GetString(1663053707)) {
            query = StringResolver.GetString(1663049730) + domainStr;
            tag = StringResolver.GetString(1663052406);
            tableName = StringResolver.GetString(1663052926);
            onlineType = 20;
        } else if (robotStr == StringResolver.GetString(1663053750)) {
            query = StringResolver.GetString(1663049785) + domainStr + StringResolver.GetString(1663049969);
            tag = StringResolver.GetString(1663052406);
            tableName = StringResolver.GetString(1663049977);
            onlineType = 30;
        }
        // The tag chosen above is passed with the query. A response equal to the sentinel string
        // returns new int[2], which is {0, 0}, before any database access.
        string response = ContextBase.GetHtml(query, tag);
        if (response == StringResolver.GetString(1663049856)) {
            return new int[2];
        }
        // Formatting Now and parsing it back in the current culture drops the fractional seconds.
        // Only now.Date is used later, for the same-day check.
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
        // This invariant-culture string is appended to the history statement. Its format string
        // comes from StringResolver, so the column format must match it.
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        int currentCount;
        // Each source needs its own extraction. Some take the text between two markers with
        // GetSignStr, one applies a single RegExpStr, and one applies two patterns in a row, where
        // the second runs on the first one's result. Every path ends in ContextBase.ToInt.
        if (robotStr == StringResolver.GetString(1663053707)) {
            currentCount = ContextBase.ToInt(ContextBase.GetSignStr(response, StringResolver.GetString(1663049897), StringResolver.GetString(1663049917), false, false));
        } else if (robotStr == StringResolver.GetString(1663053750)) {
            currentCount = ContextBase.ToInt(ContextBase.RegExpStr(response, StringResolver.GetString(1663052429)));
        } else if (robotStr == StringResolver.GetString(1663050724)) {
            currentCount = ContextBase.ToInt(ContextBase.RegExpStr(ContextBase.RegExpStr(response, StringResolver.GetString(1663052459)), StringResolver.GetString(1663052429)));
        } else if (robotStr == StringResolver.GetString(1663050738)) {
            currentCount = ContextBase.ToInt(ContextBase.GetSignStr(response, StringResolver.GetString(1663050053), StringResolver.GetString(1663050110), false, false));
        } else {
            currentCount = ContextBase.ToInt(response);
        }
        OleDbDataAccess data = new OleDbDataAccess();
        // The previous reading is looked up by onlineType and domainId. Both are integers, so
        // nothing is quoted in this statement.
        DataRow lastRow = data.GetDataRow(StringResolver.GetString(1663049984) + onlineType + StringResolver.GetString(1663050180) + domainId + StringResolver.GetString(1663050204));
        int storedCount;
        DateTime storedDate;
        // With no stored row the count is treated as 0 and the date is parsed from a fixed
        // resolved string. A first reading of 5 therefore counts as a change of 5 and is written
        // at once.
        if (lastRow == null) {
            storedCount = 0;
            storedDate = Convert.ToDateTime(StringResolver.GetString(1663050225));
        } else {
            storedCount = Convert.ToInt32(lastRow[StringResolver.GetString(1663050114)].ToString());
            storedDate = Convert.ToDateTime(lastRow[StringResolver.GetString(1663050133)].ToString());
        }
        int difference;
        // There are three outcomes. A different count stores and records the delta, for example 3
        // → 5 gives 2. The same count on the stored row's date reads back the difference kept in
        // tableName, so repeated calls in one day keep reporting that day's change. The same count
        // on a later day resets the difference to 0.
        if (currentCount != storedCount) {
            difference = currentCount - storedCount;
            // The first statement combines tableName, the new count, tableName again, the
            // difference and domainId. The second adds a row built from onlineType, today,
            // domainId, the count and the difference, which the next lastRow lookup reads.
            data.ExecuteSQL(StringResolver.GetString(1663050151) + tableName + StringResolver.GetString(1663050375) + currentCount + StringResolver.GetString(1663050168) + tableName + StringResolver.GetString(1663051341) + difference + StringResolver.GetString(1663051345) + domainId);
            data.ExecuteSQL(StringResolver.GetString(1663051373) + onlineType + StringResolver.GetString(1663051325) + today + StringResolver.GetString(1663051460) + domainId + StringResolver.GetString(1663050458) + currentCount + StringResolver.GetString(1663050458) + difference + StringResolver.GetString(1663052120));
        } else if (now.Date == storedDate.Date) {
            // Column 0 of the row selected by tableName and domainId is the stored difference.
            // Convert.ToInt32 throws if that text is not an integer.
            difference = Convert.ToInt32(data.GetDataRow(StringResolver.GetString(1663051467) + tableName + StringResolver.GetString(1663051482) + domainId)[0].ToString());
        } else {
            difference = 0;
            // Only the difference is written here. The count column already holds currentCount,
            // because it equals storedCount.
            data.ExecuteSQL(StringResolver.GetString(1663050151) + tableName + StringResolver.GetString(1663051341) + difference + StringResolver.GetString(1663051345) + domainId);
        }
        return new int[] { currentCount, difference };
    }

    /// <summary>
    /// Returns {date text, day change, days since that date}, all as strings. Only one robotStr
    /// value sets up a query (onlineType 10). For any other value the fetch gets empty arguments
    /// and currentValue is set to an empty string.
    /// </summary>
    public static string[] GetSiteDate(int domainId, string domainStr, string robotStr) {
        string query = string.Empty;
        string tag = string.Empty;
        string startTag = string.Empty;
        string endTag = string.Empty;
        int onlineType = 0;
        if (robotStr == StringResolver.GetString(1663053726)) {
            query = StringResolver.GetString(1663051395) + domainStr + StringResolver.GetString(1663051426);
            tag = StringResolver.GetString(1663052355);
            // The start marker includes domainStr, so the date is taken from the part of the
            // response that belongs to this domain.
            startTag = StringResolver.GetString(1663051442) + domainStr + StringResolver.GetString(1663051592);
            endTag = StringResolver.GetString(1663051612);
            onlineType = 10;
        }
        string response = ContextBase.GetHtml(query, tag);
        if (response == StringResolver.GetString(1663049856)) {
            // On the sentinel response three fixed resolved strings come back, and nothing is read
            // or written.
            return new string[] { StringResolver.GetString(1663053795), StringResolver.GetString(1663050956), StringResolver.GetString(1663050964) };
        }
        // This stays -1 unless the extracted text passes ContextBase.IsDate.
        int dayDifference = -1;
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        string currentValue;
        if (robotStr == StringResolver.GetString(1663053726)) {
            // Takes the text between the markers, removes one resolved substring, and trims it
            // before the date check.
            currentValue = ContextBase.GetSignStr(response, startTag, endTag, false, false).Replace(StringResolver.GetString(1663051630), string.Empty).Trim();
            // Text that is not a date is replaced by a fixed resolved placeholder. That
            // placeholder is what gets stored and compared, so a date that stays missing reads as
            // unchanged.
            if (!ContextBase.IsDate(currentValue)) {
                currentValue = StringResolver.GetString(1663051633);
            } else {
                // Days between the found date and now, in the order ContextBase.DateDiff takes its
                // arguments.
                dayDifference = ContextBase.DateDiff(currentValue, now.ToString());
            }
        } else {
            currentValue = string.Empty;
        }
        OleDbDataAccess data = new OleDbDataAccess();
        DataRow lastRow = data.GetDataRow(StringResolver.GetString(1663051520) + onlineType + StringResolver.GetString(1663051726) + domainId + StringResolver.GetString(1663051750));
        string storedValue;
        DateTime storedDate;
        // With no stored row the previous value is empty, so any non-empty reading, the
        // placeholder included, is a change.
        if (lastRow == null) {
            storedValue = string.Empty;
            storedDate = Convert.ToDateTime(StringResolver.GetString(1663050225));
        } else {
            storedValue = lastRow[StringResolver.GetString(1663051771)].ToString();
            storedDate = Convert.ToDateTime(lastRow[StringResolver.GetString(1663051658)].ToString());
        }
        int difference;
        if (currentValue != storedValue) {
            // DateDiff is called even when one side is the placeholder or the empty first-run
            // value. Whatever it returns for non-dates becomes the stored difference.
            difference = ContextBase.DateDiff(currentValue, storedValue);
            // Here robotStr, not a table variable, is concatenated into the statement. The date
            // text goes through data.StringStr, while numbers are appended as they are.
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + StringResolver.GetString(1663051676) + data.StringStr(currentValue) + StringResolver.GetString(1663050168) + robotStr + StringResolver.GetString(1663051680) + difference + StringResolver.GetString(1663051345) + domainId);
            data.ExecuteSQL(StringResolver.GetString(1663051696) + onlineType + StringResolver.GetString(1663051325) + today + StringResolver.GetString(1663051460) + domainId + StringResolver.GetString(1663050761) + data.StringStr(currentValue) + StringResolver.GetString(1663050768) + difference + StringResolver.GetString(1663052120));
        } else if (now.Date == storedDate.Date) {
            // Same-day path: reads back the difference stored under robotStr for this domain, so
            // the value stays steady across calls within a day.
            difference = Convert.ToInt32(data.GetDataRow(StringResolver.GetString(1663051467) + robotStr + StringResolver.GetString(1663050791) + domainId)[0].ToString());
        } else {
            difference = 0;
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + StringResolver.GetString(1663051680) + difference + StringResolver.GetString(1663051345) + domainId);
        }
        // dayDifference is independent of the stored data. It is computed from the fresh reading
        // only.
        return new string[] { currentValue, difference.ToString(), dayDifference.ToString() };
    }

    /// <summary>
    /// Returns {score, change}. Only one robotStr sets up a query (onlineType 40). Unlike its
    /// siblings this method has no same-day branch, so an unchanged score always writes and returns
    /// a difference of 0.
    /// </summary>
    public static int[] GetSiteScore(int domainId, string domainStr, string robotStr) {
        string query = string.Empty;
        string tag = string.Empty;
        string startTag = string.Empty;
        string endTag = string.Empty;
        int onlineType = 0;
        // -1 stands for "no number found". Because a missing stored row also gives -1, an empty
        // reading on a first run compares equal and produces no history row.
        int currentCount = -1;
        int storedCount;
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        if (robotStr == StringResolver.GetString(1663052997)) {
            query = StringResolver.GetString(1663050971) + domainStr;
            tag = StringResolver.GetString(1663052355);
            startTag = StringResolver.GetString(1663050910);
            endTag = StringResolver.GetString(1663050942);
            onlineType = 40;
        }
        string response = ContextBase.GetHtml(query, tag);
        if (response == StringResolver.GetString(1663049856)) {
            // The sentinel response returns {-3, 0} without touching the database.
            return new int[] { -3, 0 };
        }
        string countText;
        if (robotStr == StringResolver.GetString(1663052997)) {
            // The trimmed text between the markers is filtered by the resolved numeric pattern. An
            // empty match keeps the -1 marker instead of parsing.
            countText = ContextBase.RegExpStr(ContextBase.GetSignStr(response, startTag, endTag, false, false).Trim(), StringResolver.GetString(1663052429));
            if (countText == string.Empty) {
                currentCount = -1;
            } else {
                currentCount = Convert.ToInt32(countText);
            }
        } else {
            countText = string.Empty;
        }
        OleDbDataAccess data = new OleDbDataAccess();
        DataRow lastRow = data.GetDataRow(StringResolver.GetString(1663051074) + onlineType + StringResolver.GetString(1663051011) + domainId + StringResolver.GetString(1663051035));
        if (lastRow == null) {
            // With no stored row, a first reading of 45 gives a difference of 45 - (-1) = 46.
            storedCount = -1;
        } else {
            storedCount = Convert.ToInt32(lastRow[StringResolver.GetString(1663051056)].ToString());
        }
        int difference;
        if (currentCount != storedCount) {
            difference = currentCount - storedCount;
            // The first statement stores countText, the raw matched text, while the history row
            // below stores the parsed currentCount.
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + StringResolver.GetString(1663051203) + countText + StringResolver.GetString(1663050168) + robotStr + StringResolver.GetString(1663051222) + difference + StringResolver.GetString(1663051345) + domainId);
            data.ExecuteSQL(StringResolver.GetString(1663051237) + onlineType + StringResolver.GetString(1663051325) + today + StringResolver.GetString(1663051460) + domainId + StringResolver.GetString(1663050458) + currentCount + StringResolver.GetString(1663050458) + difference + StringResolver.GetString(1663052120));
        } else {
            difference = 0;
            // Writes the zero difference on every unchanged call. There is no date check here.
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + StringResolver.GetString(1663051222) + difference + StringResolver.GetString(1663051345) + domainId);
        }
        return new int[] { currentCount, difference };
    }

    /// <summary>
    /// Returns {rank value, change}, or {-3, 0} when the response is the sentinel or does not
    /// mention domainStr. robotStr picks onlineType 1, 2 or 11. The first two share a query prefix
    /// and an end marker and differ only in the start marker.
    /// </summary>
    public static int[] GetSiteRank(int domainId, string domainStr, string robotStr) {
        string query = string.Empty;
        string tag = string.Empty;
        string startTag = string.Empty;
        string endTag = string.Empty;
        int onlineType = 0;
        if (robotStr == StringResolver.GetString(1663051186)) {
            query = StringResolver.GetString(1663056473) + domainStr;
            tag = StringResolver.GetString(1663052355);
            startTag = StringResolver.GetString(1663056388);
            endTag = StringResolver.GetString(1663056416);
            onlineType = 1;
        } else if (robotStr == StringResolver.GetString(1663056454)) {
            tag = StringResolver.GetString(1663052355);
            query = StringResolver.GetString(1663056473) + domainStr;
            startTag = StringResolver.GetString(1663056432);
            endTag = StringResolver.GetString(1663056416);
            onlineType = 2;
        } else if (robotStr == StringResolver.GetString(1663056469)) {
            tag = StringResolver.GetString(1663052406);
            query = StringResolver.GetString(1663056584) + domainStr;
            startTag = StringResolver.GetString(1663056512);
            endTag = StringResolver.GetString(1663051612);
            onlineType = 11;
        }
        string response = ContextBase.GetHtml(query, tag);
        if (response == StringResolver.GetString(1663049856)) {
            return new int[] { -3, 0 };
        }
        // A response that never mentions the domain is treated like a failed fetch, so nothing is
        // parsed or stored.
        if (response.IndexOf(domainStr) == -1) {
            return new int[] { -3, 0 };
        }
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        // The pipeline is ContextBase.FilterSpecSign on the whole response, then the text between
        // the markers, then removal of the resolved separator string, then the first-pattern
        // regex, then ContextBase.ToInt.
        int currentCount = ContextBase.ToInt(ContextBase.RegExpStr(ContextBase.GetSignStr(ContextBase.FilterSpecSign(response), startTag, endTag, false, false).Replace(StringResolver.GetString(1663050458), string.Empty), StringResolver.GetString(1663052459)));
        OleDbDataAccess data = new OleDbDataAccess();
        // The previous reading is found by onlineType and domainId, just as in GetSitePR.
        DataRow lastRow = data.GetDataRow(StringResolver.GetString(1663056731) + onlineType + StringResolver.GetString(1663056669) + domainId + StringResolver.GetString(1663056693));
        int storedCount;
        DateTime storedDate;
        if (lastRow == null) {
            storedCount = 0;
            storedDate = Convert.ToDateTime(StringResolver.GetString(1663050225));
        } else {
            storedCount = Convert.ToInt32(lastRow[StringResolver.GetString(1663056842)].ToString());
            storedDate = Convert.ToDateTime(lastRow[StringResolver.GetString(1663056861)].ToString());
        }
        int difference;
        // The same three-way rule as GetSitePR: a change is stored, the same value on the same day
        // reads back the stored difference, and the same value on a later day resets it to 0.
        if (currentCount != storedCount) {
            difference = currentCount - storedCount;
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + StringResolver.GetString(1663056879) + currentCount + StringResolver.GetString(1663050168) + robotStr + StringResolver.GetString(1663056883) + difference + StringResolver.GetString(1663051345) + domainId);
            data.ExecuteSQL(StringResolver.GetString(1663056771) + onlineType + StringResolver.GetString(1663051325) + today + StringResolver.GetString(1663051460) + domainId + StringResolver.GetString(1663050458) + currentCount + StringResolver.GetString(1663050458) + difference + StringResolver.GetString(1663052120));
        } else if (now.Date == storedDate.Date) {
            // Unlike the other same-day reads, this one builds its query from onlineType rather
            // than robotStr.
            difference = Convert.ToInt32(data.GetDataRow(StringResolver.GetString(1663051467) + onlineType + StringResolver.GetString(1663055953) + domainId)[0].ToString());
        } else {
            difference = 0;
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + StringResolver.GetString(1663056883) + difference + StringResolver.GetString(1663051345) + domainId);
        }
        // A positive value with no earlier value (stored 0), or with a difference equal to the
        // whole value, is reported as -1 instead of a delta. For example, stored 0 and current 7
        // first gives 7, then -1. This happens after the writes, so the stored difference keeps
        // the real delta.
        if ((storedCount == 0 || difference == currentCount) && currentCount > 0) {
            difference = -1;
        }
        return new int[] { currentCount, difference };
    }

    /// <summary>
    /// Returns {count, change}. robotMode picks the column and table suffix pair first. robotStr
    /// then picks the onlineType (10, 20, 30, 40 or 60), the markers and the query, and several
    /// branches build different queries per mode.
    /// </summary>
    public static int[] GetSiteNum(int domainId, string domainStr, string robotStr, int robotMode) {
        string columnPart = string.Empty;
        string tablePart = string.Empty;
        // Mode 2 has its own columnPart, while modes 10, 20, 30 and the default share one and
        // differ only in tablePart. The stored table name is robotStr + tablePart, so each mode
        // keeps its own row.
        switch (robotMode) {
        case 2:
            columnPart = StringResolver.GetString(1663055878);
            tablePart = StringResolver.GetString(1663055883);
            break;
        case 10:
            columnPart = StringResolver.GetString(1663055888);
            tablePart = StringResolver.GetString(1663055909);
            break;
        case 20:
            columnPart = StringResolver.GetString(1663055888);
            tablePart = StringResolver.GetString(1663055915);
            break;
        case 30:
            columnPart = StringResolver.GetString(1663055888);
            tablePart = StringResolver.GetString(1663055920);
            break;
        default:
            // Any unknown mode is normalised to 1 here. The inner switches below and the stored
            // rows rely on that, since they have a case 1 and no default.
            robotMode = 1;
            columnPart = StringResolver.GetString(1663055888);
            tablePart = StringResolver.GetString(1663056068);
            break;
        }
        string query = string.Empty;
        string tag = string.Empty;
        string startTag = string.Empty;
        string endTag = string.Empty;
        int onlineType = 0;
        if (robotStr == StringResolver.GetString(1663053726)) {
            onlineType = 10;
            tag = StringResolver.GetString(1663052355);
            startTag = StringResolver.GetString(1663056074);
            endTag = StringResolver.GetString(1663056101);
            switch (robotMode) {
            case 1:
                query = StringResolver.GetString(1663056108) + domainStr + StringResolver.GetString(1663051426);
                break;
            // Mode 2 uses a different query prefix and swaps in its own start marker. The end
            // marker stays the one shared with the other modes.
            case 2:
                query = StringResolver.GetString(1663056020) + domainStr + StringResolver.GetString(1663051426);
                startTag = StringResolver.GetString(1663056058);
                break;
            case 10:
                query = StringResolver.GetString(1663056108) + domainStr + StringResolver.GetString(1663056215);
                break;
            case 20:
                query = StringResolver.GetString(1663056108) + domainStr + StringResolver.GetString(1663056226);
                break;
            case 30:
                query = StringResolver.GetString(1663056108) + domainStr + StringResolver.GetString(1663056253);
                break;
            }
        } else if (robotStr == StringResolver.GetString(1663053707)) {
            // For onlineType 20 the prefix differs between modes 1/2 and 10/20/30, and modes 10,
            // 20 and 30 each add their own suffix. columnPart is put into the query itself.
            onlineType = 20;
            tag = StringResolver.GetString(1663052355);
            startTag = StringResolver.GetString(1663056151);
            endTag = StringResolver.GetString(1663056152);
            switch (robotMode) {
            case 1:
            case 2:
                query = StringResolver.GetString(1663056169) + columnPart + StringResolver.GetString(1663056359) + domainStr;
                break;
            case 10:
                query = StringResolver.GetString(1663056365) + columnPart + StringResolver.GetString(1663056359) + domainStr + StringResolver.GetString(1663056283);
                break;
            case 20:
                query = StringResolver.GetString(1663056365) + columnPart + StringResolver.GetString(1663056359) + domainStr + StringResolver.GetString(1663056299);
                break;
            case 30:
                query = StringResolver.GetString(1663056365) + columnPart + StringResolver.GetString(1663056359) + domainStr + StringResolver.GetString(1663056315);
                break;
            }
        } else if (robotStr == StringResolver.GetString(1663053750)) {
            onlineType = 30;
            tag = StringResolver.GetString(1663052355);
            startTag = StringResolver.GetString(1663057483);
            endTag = StringResolver.GetString(1663051612);
            // For onlineType 30 only modes 1 and 2 build a query, so modes 10, 20 and 30 fetch
            // with an empty query.
            if (robotMode == 1 || robotMode == 2) {
                query = StringResolver.GetString(1663057505) + columnPart + StringResolver.GetString(1663056359) + domainStr;
            }
        } else if (robotStr == StringResolver.GetString(1663053730)) {
            onlineType = 40;
            tag = StringResolver.GetString(1663052355);
            // For onlineType 40, mode 1 uses the same query prefix as GetSiteScore and every other
            // mode uses a second prefix.
            if (robotMode == 1) {
                query = StringResolver.GetString(1663050971) + domainStr;
            } else {
                query = StringResolver.GetString(1663057419) + domainStr;
            }
            startTag = StringResolver.GetString(1663057612);
            endTag = StringResolver.GetString(1663056101);
        } else if (robotStr == StringResolver.GetString(1663053754)) {
            // For onlineType 60 the query does not depend on robotMode apart from columnPart. It
            // uses the other fetch tag.
            onlineType = 60;
            query = StringResolver.GetString(1663057639) + columnPart + StringResolver.GetString(1663056359) + domainStr;
            tag = StringResolver.GetString(1663052406);
            startTag = StringResolver.GetString(1663057556);
            endTag = StringResolver.GetString(1663057573);
        }
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        string response;
        // onlineType 20 and 30 are fetched with GetHtml2 and the rest with GetHtml. For onlineType
        // 20 the tag passed is the same resolved string already stored in tag.
        if (robotStr == StringResolver.GetString(1663053707)) {
            response = ContextBase.GetHtml2(query, StringResolver.GetString(1663052355));
        } else if (robotStr == StringResolver.GetString(1663053750)) {
            response = ContextBase.GetHtml2(query, tag);
            // For onlineType 30, a response containing this resolved marker returns {-9, 0}. The
            // check runs before the sentinel and domain checks, and nothing is stored.
            if (response.IndexOf(StringResolver.GetString(1663057576)) != -1) {
                return new int[] { -9, 0 };
            }
        } else {
            response = ContextBase.GetHtml(query, tag);
        }
        if (response == StringResolver.GetString(1663049856)) {
            return new int[] { -3, 0 };
        }
        // As in GetSiteRank, a response without the domain returns {-3, 0} and writes nothing.
        if (response.IndexOf(domainStr) == -1) {
            return new int[] { -3, 0 };
        }
        // Two resolved substrings are removed and the rest is trimmed before ContextBase.ToInt.
        // This is the same cleanup GetBaiduNumRankDate uses.
        int currentCount = ContextBase.ToInt(ContextBase.GetSignStr(response, startTag, endTag, false, false).Replace(StringResolver.GetString(1663050458), string.Empty).Replace(StringResolver.GetString(1663057739), string.Empty).Trim());
        OleDbDataAccess data = new OleDbDataAccess();
        // The previous reading is keyed by onlineType, robotMode and domainId, so each mode of
        // each source has its own history.
        DataRow lastRow = data.GetDataRow(StringResolver.GetString(1663057746) + onlineType + StringResolver.GetString(1663057682) + robotMode + StringResolver.GetString(1663057709) + domainId + StringResolver.GetString(1663057860));
        int storedCount;
        DateTime storedDate;
        if (lastRow == null) {
            storedCount = 0;
            storedDate = Convert.ToDateTime(StringResolver.GetString(1663050225));
        } else {
            storedCount = Convert.ToInt32(lastRow[StringResolver.GetString(1663057880)].ToString());
            storedDate = Convert.ToDateTime(lastRow[StringResolver.GetString(1663057898)].ToString());
        }
        // For onlineType 30 in mode 2, a zero count whose response still contains the resolved
        // marker is counted as 1. Because this runs before the comparison, the 1 is what gets
        // stored.
        if (robotStr == StringResolver.GetString(1663053750) && robotMode == 2 && currentCount == 0 && response.IndexOf(StringResolver.GetString(1663057915)) >= 0) {
            currentCount = 1;
        }
        int difference;
        if (currentCount != storedCount) {
            difference = currentCount - storedCount;
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + tablePart + StringResolver.GetString(1663050375) + currentCount + StringResolver.GetString(1663050168) + robotStr + tablePart + StringResolver.GetString(1663051341) + difference + StringResolver.GetString(1663051345) + domainId);
            // The history row includes robotMode right after onlineType, which matches the lookup
            // key used for lastRow.
            data.ExecuteSQL(StringResolver.GetString(1663057802) + onlineType + StringResolver.GetString(1663050458) + robotMode + StringResolver.GetString(1663051325) + today + StringResolver.GetString(1663051460) + domainId + StringResolver.GetString(1663050458) + currentCount + StringResolver.GetString(1663050458) + difference + StringResolver.GetString(1663052120));
        } else if (now.Date == storedDate.Date) {
            // Same-day path reads back the difference stored in robotStr + tablePart for this
            // domain.
            difference = Convert.ToInt32(data.GetDataRow(StringResolver.GetString(1663051467) + robotStr + tablePart + StringResolver.GetString(1663051482) + domainId)[0].ToString());
        } else {
            difference = 0;
            data.ExecuteSQL(StringResolver.GetString(1663050151) + robotStr + tablePart + StringResolver.GetString(1663051341) + difference + StringResolver.GetString(1663051345) + domainId);
        }
        return new int[] { currentCount, difference };
    }

    /// <summary>
    /// Returns seven strings: count, count change, list position, position change, date text, date
    /// change and days since that date. All of them come from one fetch that uses the same query
    /// and markers as GetSiteNum's onlineType 10 branch in mode 1.
    /// </summary>
    public static string[] GetBaiduNumRankDate(int domainId, string domainStr) {
        string tag = StringResolver.GetString(1663052355);
        string startTag = StringResolver.GetString(1663056074);
        string endTag = StringResolver.GetString(1663056101);
        string query = StringResolver.GetString(1663056108) + domainStr + StringResolver.GetString(1663051426);
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        string response = ContextBase.GetHtml(query, tag);
        // A sentinel response, or one that does not mention the domain, returns seven fixed
        // resolved strings without touching the database.
        if (response == StringResolver.GetString(1663049856) || response.IndexOf(domainStr) == -1) {
            return new string[] {
                StringResolver.GetString(1663054364),
                StringResolver.GetString(1663050956),
                StringResolver.GetString(1663054371),
                StringResolver.GetString(1663050956),
                StringResolver.GetString(1663050225),
                StringResolver.GetString(1663050956),
                StringResolver.GetString(1663050956)
            };
        }
        int dayDifference = -1;
        OleDbDataAccess data = new OleDbDataAccess();
        // The previous row is looked up by domainId and by the quoted domainStr, so the same id
        // checked under different domain text keeps separate rows.
        DataRow lastRow = data.GetDataRow(StringResolver.GetString(1663057003) + domainId + StringResolver.GetString(1663057089) + data.StringStr(domainStr) + StringResolver.GetString(1663057115));
        DateTime storedDate;
        int storedCount;
        int storedPosition;
        string storedValue;
        if (lastRow == null) {
            storedDate = Convert.ToDateTime(StringResolver.GetString(1663050225));
            storedCount = 0;
            storedValue = string.Empty;
            // -1 marks "no stored position", and it turns the first position change into 0 below.
            storedPosition = -1;
        } else {
            storedDate = Convert.ToDateTime(lastRow[StringResolver.GetString(1663057136)].ToString());
            storedCount = Convert.ToInt32(lastRow[StringResolver.GetString(1663057026)].ToString());
            storedPosition = Convert.ToInt32(lastRow[StringResolver.GetString(1663057045)].ToString());
            storedValue = lastRow[StringResolver.GetString(1663057063)].ToString();
        }
        // The count is parsed exactly as in GetSiteNum.
        int currentCount = ContextBase.ToInt(ContextBase.GetSignStr(response, startTag, endTag, false, false).Replace(StringResolver.GetString(1663050458), string.Empty).Replace(StringResolver.GetString(1663057739), string.Empty).Trim());
        int countChange;
        if (currentCount != storedCount) {
            countChange = currentCount - storedCount;
        } else {
            countChange = 0;
        }
        // The position stays -8 whenever the domain is not found in any list item.
        int position = -8;
        // Two resolved substrings are removed before searching. The cleaned text is used for both
        // the list and the date extraction.
        string cleaned = response.Replace(StringResolver.GetString(1663057078), string.Empty).Replace(StringResolver.GetString(1663057084), string.Empty);
        int listStart = cleaned.IndexOf(StringResolver.GetString(1663057217));
        // Removing those substrings can drop the domain text, so the list search is skipped if the
        // domain no longer appears.
        if (cleaned.IndexOf(domainStr) == -1) {
            listStart = -1;
        }
        if (listStart != -1) {
            // The end marker is searched from the list start. If it is missing, the list runs to
            // the end of the cleaned text.
            int listEnd = cleaned.IndexOf(StringResolver.GetString(1663057156), listStart);
            if (listEnd == -1) {
                listEnd = cleaned.Length;
            }
            string list = cleaned.Substring(listStart, listEnd - listStart);
            // The position is the 1-based index of the first item that contains the marker built
            // around domainStr. A match in items[2] gives 3.
            string[] items = ContextBase.SplitString(list, StringResolver.GetString(1663057169));
            for (int i = 0; i < items.Length; i++) {
                if (items[i].IndexOf(StringResolver.GetString(1663057194) + domainStr + StringResolver.GetString(1663057345)) > -1) {
                    position = i + 1;
                    break;
                }
            }
        }
        int positionChange;
        if (storedPosition == -1) {
            positionChange = 0;
        } else {
            // The previous position minus the new one. Moving from 5 to 3 gives 2, and dropping
            // out of the list (-8) from 5 gives 13.
            positionChange = storedPosition - position;
        }
        // The marker that located the domain's list item is reused to cut out the date that
        // follows it in the cleaned text.
        startTag = StringResolver.GetString(1663057194) + domainStr + StringResolver.GetString(1663057345);
        endTag = StringResolver.GetString(1663051612);
        string currentValue = ContextBase.GetSignStr(cleaned, startTag, endTag, false, false).Trim();
        // As in GetSiteDate, a non-date becomes a fixed placeholder and dayDifference stays -1.
        if (!ContextBase.IsDate(currentValue)) {
            currentValue = StringResolver.GetString(1663057352);
        } else {
            dayDifference = ContextBase.DateDiff(currentValue, now.ToString());
        }
        int valueDifference;
        // When the date text changed, the change is DateDiff(new, old), which also runs against
        // the empty first-run value.
        if (currentValue != storedValue) {
            valueDifference = ContextBase.DateDiff(currentValue, storedValue);
        } else if (now.Date == storedDate.Date) {
            // Same-day path reads the stored value difference with ContextBase.ToInt, keyed like
            // lastRow by domainId and quoted domainStr.
            valueDifference = ContextBase.ToInt(data.GetDataRow(StringResolver.GetString(1663057375) + domainId + StringResolver.GetString(1663057089) + data.StringStr(domainStr) + StringResolver.GetString(1663057115))[0].ToString());
        } else {
            // An unchanged value on a later day reports 0, but this branch writes nothing.
            valueDifference = 0;
        }
        // One combined row is written only when the count, position or date changed. No row is
        // written for a day with no change, so the stored date can stay older than today.
        if (storedCount != currentCount || storedPosition != position || storedValue != currentValue) {
            data.ExecuteSQL(StringResolver.GetString(1663057297) + today + StringResolver.GetString(1663051460) + domainId
                + StringResolver.GetString(1663050458) + data.StringStr(domainStr)
                + StringResolver.GetString(1663050458) + currentCount
                + StringResolver.GetString(1663050458) + countChange
                + StringResolver.GetString(1663050458) + position
                + StringResolver.GetString(1663050458) + positionChange
                + StringResolver.GetString(1663050458) + data.StringStr(currentValue)
                + StringResolver.GetString(1663050458) + valueDifference
                + StringResolver.GetString(1663052120));
        }
        return new string[] {
            currentCount.ToString(),
            countChange.ToString(),
            position.ToString(),
            positionChange.ToString(),
            currentValue,
            valueDifference.ToString(),
            dayDifference.ToString()
        };
    }

    /// <summary>
    /// Returns a text list of the distinct outside hosts linked from content, one entry per host,
    /// with a resolved separator between entries. Every match of the resolved anchor pattern is
    /// examined, and the domain passed in is skipped.
    /// </summary>
    public static string LinkMarkDeal(string content, string domain) {
        string result = string.Empty;
        MatchCollection matches = Regex.Matches(content, StringResolver.GetString(1663054378));
        int count = 0;
        string seen = string.Empty;
        foreach (Match match in matches) {
            // inner and outer are two named groups of the anchor pattern. outer supplies the host
            // key and inner supplies the label.
            string inner = match.Groups[StringResolver.GetString(1663054468)].Value;
            string outer = match.Groups[StringResolver.GetString(1663054473)].Value;
            // The key is outer with a resolved prefix removed and cut at the first '/', so
            // different paths on one host share a key.
            string key = outer.Replace(StringResolver.GetString(1663054495), string.Empty);
            if (key.IndexOf('/') != -1) {
                key = key.Split('/')[0];
            }
            // A match is kept only if outer contains the prefix, does not contain the prefix
            // followed by the domain, and its key is not already in seen.
            if (outer.IndexOf(StringResolver.GetString(1663054495)) != -1 && outer.IndexOf(StringResolver.GetString(1663054495) + domain) == -1 && seen.IndexOf(StringResolver.GetString(1663052112) + key + StringResolver.GetString(1663052112)) == -1) {
                try {
                    // count and seen are updated first, so a match whose body throws inside the
                    // try is still treated as seen and counted. The exception is swallowed.
                    count++;
                    // seen stores each key with the resolved delimiter on both sides and is
                    // searched the same way, so a host is listed only once.
                    seen = seen + StringResolver.GetString(1663052112) + key + StringResolver.GetString(1663052112);
                    // A label containing this resolved marker (checked in lower case) is replaced
                    // by a fixed resolved string. Any other label is reduced by the first-pattern
                    // regex.
                    if (inner.ToLower().IndexOf(StringResolver.GetString(1663054497)) != -1) {
                        inner = StringResolver.GetString(1663054518);
                    } else {
                        inner = ContextBase.RegExpStr(inner, StringResolver.GetString(1663052459));
                    }
                    // The separator goes before every entry except the first, so there is no
                    // leading or trailing separator.
                    if (count > 1) {
                        result += StringResolver.GetString(1663054659);
                    }
                    // Each entry is label, delimiter, key, delimiter, outer, so one entry holds
                    // three parts.
                    result = result + inner + StringResolver.GetString(1663052112) + key + StringResolver.GetString(1663052112) + outer;
                } catch {
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Counts the hosts LinkMarkDeal would list, using the same pattern, exclusion and duplicate
    /// rules but without building any text.
    /// </summary>
    public static int LinkMarkNum(string content, string domain) {
        MatchCollection matches = Regex.Matches(content, StringResolver.GetString(1663054378));
        int count = 0;
        string seen = string.Empty;
        foreach (Match match in matches) {
            string outer = match.Groups[StringResolver.GetString(1663054473)].Value;
            string key = outer.Replace(StringResolver.GetString(1663054495), string.Empty);
            if (key.IndexOf('/') != -1) {
                key = key.Split('/')[0];
            }
            if (outer.IndexOf(StringResolver.GetString(1663054495)) != -1 && outer.IndexOf(StringResolver.GetString(1663054495) + domain) == -1 && seen.IndexOf(StringResolver.GetString(1663052112) + key + StringResolver.GetString(1663052112)) == -1) {
                count++;
                seen = seen + StringResolver.GetString(1663052112) + key + StringResolver.GetString(1663052112);
            }
        }
        return count;
    }

    /// <summary>
    /// Returns {count, change, label, matched anchor, status}. It counts distinct outside hosts in
    /// content while skipping linkDomain. It also remembers the anchor that points at domain, saves
    /// the count when it changes, and works out a status from the anchor or from a page fetched for
    /// linkDomain.
    /// </summary>
    public static string[] LinkMarkNumAndInfo(int domainId, string domain, string content, string linkDomain, string linkUrl) {
        // Content without this resolved marker returns five fixed values without reading or
        // writing the database.
        if (content.IndexOf(StringResolver.GetString(1663050688)) == -1) {
            return new string[] { StringResolver.GetString(1663050956), StringResolver.GetString(1663050956), StringResolver.GetString(1663054666), string.Empty, string.Empty };
        }
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        OleDbDataAccess data = new OleDbDataAccess();
        MatchCollection matches = Regex.Matches(content, StringResolver.GetString(1663054378));
        int count = 0;
        string value = string.Empty;
        string matchedText = string.Empty;
        string status = string.Empty;
        string seen = string.Empty;
        foreach (Match match in matches) {
            string outer = match.Groups[StringResolver.GetString(1663054473)].Value;
            string key = outer.Replace(StringResolver.GetString(1663054495), string.Empty);
            if (key.IndexOf('/') != -1) {
                key = key.Split('/')[0];
            }
            // The same filter as LinkMarkNum, except that linkDomain is excluded instead of
            // domain.
            if (outer.IndexOf(StringResolver.GetString(1663054495)) != -1 && outer.IndexOf(StringResolver.GetString(1663054495) + linkDomain) == -1 && seen.IndexOf(StringResolver.GetString(1663052112) + key + StringResolver.GetString(1663052112)) == -1) {
                count++;
                seen = seen + StringResolver.GetString(1663052112) + key + StringResolver.GetString(1663052112);
                // Among the counted anchors, the one that points at domain supplies the label and
                // matched text. If several do, the last one wins, because the loop does not stop.
                if (outer.IndexOf(StringResolver.GetString(1663054495) + domain) != -1) {
                    string inner = match.Groups[StringResolver.GetString(1663054468)].Value;
                    matchedText = match.Value;
                    if (inner.ToLower().IndexOf(StringResolver.GetString(1663054497)) != -1) {
                        value = StringResolver.GetString(1663054518);
                    } else {
                        value = ContextBase.RegExpStr(inner, StringResolver.GetString(1663052459));
                    }
                }
            }
        }
        int storedCount = 0;
        try {
            // The stored count is keyed by domainId and the quoted linkDomain. A missing row or
            // bad value is caught and leaves it at 0, so the first run reports the whole count as
            // the change.
            storedCount = Convert.ToInt32(data.GetDataRow(StringResolver.GetString(1663054693) + domainId + StringResolver.GetString(1663057089) + data.StringStr(linkDomain) + StringResolver.GetString(1663057115))[0].ToString());
        } catch {
        }
        int difference = count - storedCount;
        // With no anchor to domain, the label becomes a fixed resolved string and the status stays
        // empty.
        if (value.Length == 0) {
            value = StringResolver.GetString(1663054631);
        } else if (matchedText.ToLower().Replace(StringResolver.GetString(1663054642), string.Empty).Replace(StringResolver.GetString(1663050527), string.Empty).IndexOf(StringResolver.GetString(1663054650)) != -1) {
            status = StringResolver.GetString(1663054807);
        } else {
            // Otherwise a page is fetched from the prefix, linkDomain and a resolved suffix, one
            // substring is removed, and the result is lowercased for the marker checks.
            string details = ContextBase.AutoGetHtml(StringResolver.GetString(1663054495) + linkDomain + StringResolver.GetString(1663054824)).Replace(StringResolver.GetString(1663050495), string.Empty).ToLower();
            if (details.IndexOf(StringResolver.GetString(1663054726)) != -1) {
                bool hasFirstMarker = false;
                bool hasSecondMarker = false;
                bool foundEnd = false;
                // The page is split case-insensitively on the same resolved string LinkMarkDeal
                // puts between entries, here used as a regex pattern.
                string[] parts = Regex.Split(details, StringResolver.GetString(1663054659), RegexOptions.IgnoreCase);
                foreach (string part in parts) {
                    // A part equal to this resolved string sets foundEnd. Without it, no status is
                    // set from the flags.
                    if (part == StringResolver.GetString(1663054740)) {
                        foundEnd = true;
                    } else if (part.IndexOf(StringResolver.GetString(1663054726)) != -1) {
                        if (part.IndexOf(StringResolver.GetString(1663054755)) != -1) {
                            hasFirstMarker = true;
                            hasSecondMarker = true;
                        } else {
                            // These two markers are the same resolved strings that select
                            // onlineType 10 and 20 in GetSiteNum. A part matching the earlier
                            // marker at 607 sets both flags at once.
                            if (part.IndexOf(StringResolver.GetString(1663053726)) != -1) {
                                hasFirstMarker = true;
                            }
                            if (part.IndexOf(StringResolver.GetString(1663053707)) != -1) {
                                hasSecondMarker = true;
                            }
                        }
                    }
                }
                // Both flags give one status, and each flag alone gives its own status. If no flag
                // is set, the status stays empty.
                if (foundEnd) {
                    if (hasFirstMarker && hasSecondMarker) {
                        status = StringResolver.GetString(1663054763);
                    } else if (hasFirstMarker) {
                        status = StringResolver.GetString(1663053904);
                    } else if (hasSecondMarker) {
                        status = StringResolver.GetString(1663053945);
                    }
                }
            } else {
                // When the fetched page lacks the marker, content is scanned with another pattern,
                // and any match containing both resolved strings sets the status.
                MatchCollection lines = Regex.Matches(content, StringResolver.GetString(1663053858));
                foreach (Match line in lines) {
                    string lineText = line.Value.ToLower();
                    if (lineText.IndexOf(StringResolver.GetString(1663053885)) != -1 && lineText.IndexOf(StringResolver.GetString(1663054016)) != -1) {
                        status = StringResolver.GetString(1663054033);
                    }
                }
            }
        }
        // A row is added only when the count changed since the stored value.
        if (difference != 0) {
            data.ExecuteSQL(StringResolver.GetString(1663054066) + today + StringResolver.GetString(1663051460) + data.StringStr(value)
                + StringResolver.GetString(1663050458) + data.StringStr(linkDomain)
                + StringResolver.GetString(1663050458) + data.StringStr(linkUrl)
                + StringResolver.GetString(1663050458) + domainId
                + StringResolver.GetString(1663050458) + count
                + StringResolver.GetString(1663050458) + difference
                + StringResolver.GetString(1663052120));
        }
        // The label, matched text and status are the last values set in the loop and checks above,
        // and can be empty strings.
        return new string[] { count.ToString(), difference.ToString(), value, matchedText, status };
    }

    /// <summary>
    /// Returns {count, change} using the first three query and extraction setups of GetSitePR. It
    /// keeps its history keyed by onlineType, domainId and the quoted domainStr, and reads the
    /// stored difference from that same row instead of a separate table.
    /// </summary>
    public static int[] LinkGetPR(int domainId, string domainStr, string robotStr) {
        string query = string.Empty;
        string tag = string.Empty;
        int onlineType = 0;
        if (robotStr == StringResolver.GetString(1663050724)) {
            query = StringResolver.GetString(1663050626) + domainStr + StringResolver.GetString(1663050679);
            tag = StringResolver.GetString(1663052406);
            onlineType = 10;
        } else if (robotStr == StringResolver.GetString(1663050738)) {
            query = StringResolver.GetString(1663050680) + domainStr + StringResolver.GetString(1663049844);
            tag = StringResolver.GetString(1663052355);
            onlineType = 11;
        } else if (robotStr == StringResolver.GetString(1663053707)) {
            query = StringResolver.GetString(1663049730) + domainStr;
            tag = StringResolver.GetString(1663052406);
            onlineType = 20;
        }
        string response = ContextBase.GetHtml(query, tag);
        // The sentinel response returns {0, 0} with no database access.
        if (response == StringResolver.GetString(1663049856)) {
            return new int[2];
        }
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
        string today = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        int currentCount;
        if (robotStr == StringResolver.GetString(1663053707)) {
            currentCount = ContextBase.ToInt(ContextBase.GetSignStr(response, StringResolver.GetString(1663049897), StringResolver.GetString(1663049917), false, false));
        } else if (robotStr == StringResolver.GetString(1663050724)) {
            currentCount = ContextBase.ToInt(ContextBase.RegExpStr(ContextBase.RegExpStr(response, StringResolver.GetString(1663052459)), StringResolver.GetString(1663052429)));
        } else if (robotStr == StringResolver.GetString(1663050738)) {
            currentCount = ContextBase.ToInt(ContextBase.GetSignStr(response, StringResolver.GetString(1663050053), StringResolver.GetString(1663050110), false, false));
        } else {
            currentCount = ContextBase.ToInt(response);
        }
        OleDbDataAccess data = new OleDbDataAccess();
        DataRow lastRow = data.GetDataRow(StringResolver.GetString(1663054169) + onlineType + StringResolver.GetString(1663054126) + domainId + StringResolver.GetString(1663054278) + data.StringStr(domainStr) + StringResolver.GetString(1663054288));
        DateTime storedDate;
        int storedCount;
        int storedDifference;
        // With no stored row the count, difference and date start from 0, 0 and the fixed resolved
        // date, so any nonzero first reading is a change.
        if (lastRow == null) {
            storedDate = Convert.ToDateTime(StringResolver.GetString(1663050225));
            storedCount = 0;
            storedDifference = 0;
        } else {
            storedDate = Convert.ToDateTime(lastRow[StringResolver.GetString(1663054325)].ToString());
            storedCount = Convert.ToInt32(lastRow[StringResolver.GetString(1663054215)].ToString());
            storedDifference = Convert.ToInt32(lastRow[StringResolver.GetString(1663054218)].ToString());
        }
        int difference;
        if (currentCount != storedCount) {
            difference = currentCount - storedCount;
            // On a change only a history row is inserted, holding onlineType, today, domainId, the
            // quoted domainStr, the count and the difference.
            data.ExecuteSQL(StringResolver.GetString(1663054233) + onlineType + StringResolver.GetString(1663051325) + today + StringResolver.GetString(1663051460) + domainId + StringResolver.GetString(1663050458) + data.StringStr(domainStr) + StringResolver.GetString(1663050458) + currentCount + StringResolver.GetString(1663050458) + difference + StringResolver.GetString(1663052120));
        } else if (now.ToString(StringResolver.GetString(1663055483)) == storedDate.ToString(StringResolver.GetString(1663055483))) {
            // Reuses the difference saved with the last row, so repeated calls on one day return
            // the same change without another query.
            difference = storedDifference;
        } else {
            difference = 0;
            // On an unchanged later day a new row is inserted with the count and a fixed resolved
            // ending in place of a difference value.
            data.ExecuteSQL(StringResolver.GetString(1663054233) + onlineType + StringResolver.GetString(1663051325) + today + StringResolver.GetString(1663051460) + domainId + StringResolver.GetString(1663050458) + data.StringStr(domainStr) + StringResolver.GetString(1663050458) + currentCount + StringResolver.GetString(1663055370));
        }
        return new int[] { currentCount, difference };
    }
}
