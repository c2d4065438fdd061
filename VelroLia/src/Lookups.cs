using System.Collections.Generic;

/// <summary>
/// Name-to-index maps that MainForm builds on first use and then reuses.
/// </summary>
internal static class Lookups {
    public static Dictionary<string, int> ItemKeyIndex;
    public static Dictionary<string, int> TypeNameIndex;
    public static Dictionary<string, int> TableKeyIndex;
}
