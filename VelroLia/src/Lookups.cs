using System.Collections.Generic;

/// <summary>
/// Name-to-index maps that MainForm builds on first use and then reuses.
/// </summary>
internal static class Lookups {
    public static Dictionary<string, int> KeyIndexMap2;
    public static Dictionary<string, int> KeyIndexMap3;
    public static Dictionary<string, int> KeyIndexMap4;
}
