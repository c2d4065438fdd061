namespace Config
{
    /// <summary>
    /// Shared static settings. The fields are public and not readonly, so any code can change them
    /// while the program runs.
    /// </summary>
    class Var
    {
        public Var()
        { }
        /// <summary>
        /// 系统版本名称
        /// </summary>
        public static string OT_SOFTNAME = "示例站长工具";
      
        public static string OT_COPYRIGHT = "【示例科技出品http://tools.example】";
        
        /// <summary>
        /// 当前系统版本
        /// </summary>
        public static string OT_VERSION = "1.50";
        /// <summary>
        /// 当前系统版本
        /// </summary>
        public static string OT_VERSION2 = "";
        /// <summary>
        /// 系统更新日期
        /// </summary>
        public static int OT_UPDATETIME = 20130712;

    }
}
