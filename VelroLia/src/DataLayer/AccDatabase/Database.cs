/*
 * Wraps an Access database file reached through the Jet OLE DB provider and turns SQL text or
 * Hashtables of column/value pairs into queries, commands and adapter updates. Most members call
 * Open to create or reopen the shared conn field, do their work, then call Close, which disposes
 * it and sets it to null so the next call starts from a fresh connection. The Hashtable-based
 * Insert and Update paste each value into the SQL as given, so callers quote values first with
 * StringStr or TimeStr. The DataSet-based methods let an OleDbCommandBuilder generate the write
 * commands instead.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Management;

namespace DataLayer.AccDatabase
{
    /// <summary>
    /// ACCESS数据库操作类的摘要说明.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Shared by every query method; null between calls because Close clears it, and rebuilt by
        /// Open.
        /// </summary>
        protected OleDbConnection conn;
        protected string connStr;

        /// <summary>
        /// The data source is a bare file name, so data.mdb is resolved against the process's
        /// current directory.
        /// </summary>
        public Database()
        {
            connStr = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=data.mdb";
        }
        /// <summary>
        /// Asks WMI for each processor's AddressWidth and returns the last value read as a string,
        /// or null when the query yields no processors.
        /// </summary>
        public static string Win32or64()
        {
            ConnectionOptions c = new ConnectionOptions();
            ManagementScope scope = new ManagementScope("\\\\localhost", c);
            ObjectQuery query = new ObjectQuery("select AddressWidth from Win32_Processor");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection queryCollection = searcher.Get();
            string SystemInfo = null;
            foreach (ManagementObject m in queryCollection)
            {
                SystemInfo = m["AddressWidth"].ToString();
            }
            return SystemInfo;
        }

        /// <summary>
        /// Both steps swallow exceptions so that cleanup failures cannot escape from a finalizer.
        /// </summary>
        ~Database()
        {
            try
            {
                if (conn != null) conn.Close();
            }
            catch
            {
            }
            try
            {
                Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 打开连接
        /// </summary>
        protected void Open()
        {
            // Creating the connection lazily lets Open follow Close, which nulls the field. The
            // state check also reopens an existing connection that a data reader has closed.
            if (conn == null)
                conn = new OleDbConnection(connStr);
            if (conn.State.Equals(System.Data.ConnectionState.Closed))
                conn.Open();

        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            // Disposing and clearing the field means the next Open builds a new OleDbConnection
            // instead of reusing this one.
            if (conn != null)
            {
                conn.Close();
                conn.Dispose();
                conn = null;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Unlike Close, this skips the explicit Close call and relies on Dispose to release
            // the connection.
            if (conn != null)
            {
                conn.Dispose();
                conn = null;
            }
        }

        /// <summary>
        /// 执行SQL查询语句，返回DataSet
        /// </summary>
        /// <param name="sqlStr">SQL语句</param>
        /// <returns>初始化后的数据集</returns>
        public DataSet GetDataSet(string sqlStr)
        {
            // The connection is opened before Fill, and the finally block closes it even when Fill
            // throws.
            this.Open();

            OleDbDataAdapter da = new OleDbDataAdapter(sqlStr, conn);
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds);
            }
            finally
            {
                this.Close();
            }
            return ds;
        }
        /// <summary>
        /// 获取数据表
        /// </summary>
        /// <param name="sqlStr"> 查询条件</param>
        /// <returns>数据库表</returns>
        public DataTable GetDataTable(string sqlStr)
        {
            // Returns null both when the query yields no table and when the first table has zero
            // rows, so callers cannot tell an empty result from a missing one.
            DataSet dataset = this.GetDataSet(sqlStr);
            dataset.CaseSensitive = false;
            if (dataset.Tables.Count > 0)
            {
                if (dataset.Tables[0].Rows.Count > 0)
                {
                    return dataset.Tables[0];
                }
                else
                    return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取一行数据
        /// </summary>
        /// <param name="sqlStr">查询条件</param>
        /// <returns>数据行</returns>
        public DataRow GetDataRow(string sqlStr)
        {
            // Only the first row of the first table is returned. Further rows are read and then
            // discarded.
            DataSet dataset = this.GetDataSet(sqlStr);
            dataset.CaseSensitive = false;
            if (dataset.Tables[0].Rows.Count > 0)
            {
                return dataset.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取结果集
        /// </summary>
        /// <param name="sqlStr">查询条件</param>
        /// <returns>OleDbDataReader</returns>
        public OleDbDataReader GetDataReader(string sqlStr)
        {
            this.Open();

            OleDbCommand OleDbCmd = new OleDbCommand(sqlStr, conn);
            // CloseConnection makes closing the reader close conn. The field still references that
            // closed connection, and Open reopens it on the next call. The caller owns the reader
            // and must close it.
            OleDbDataReader dataReader = OleDbCmd.ExecuteReader(CommandBehavior.CloseConnection);
            return dataReader;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数，出现异常返回-2
        /// </summary>
        /// <param name="sqlStr">SQL语句</param>
        /// <returns>影响记录数</returns>
        public int ExecuteSQL(string sqlStr)
        {
            // The result is the affected row count, or -2 if opening, building or executing the
            // command throws. Both paths close the connection.
            int rowCnt = -1;
            try
            {
                this.Open();
                OleDbCommand OleDbCmd = new OleDbCommand(sqlStr, conn);
                rowCnt = OleDbCmd.ExecuteNonQuery();
                this.Close();
            }
            catch
            {
                rowCnt = -2;
                this.Close();
            }
            return rowCnt;
        }

        /// <summary>
        /// 使用事务批量执行SQL语句（无insert),一条失败则全部回滚
        /// </summary>
        /// <param name="sqlStrArr">SQL语句组</param>
        /// <returns>正确执行返回true，错误执行返回false</returns>
        public bool ExecuteSQL(ArrayList sqlStrArr)
        {
            bool returnVal = true;

            // Opening the connection and beginning the transaction happen outside the try, so
            // failures there reach the caller as exceptions instead of a false result.
            this.Open();
            OleDbCommand OleDbCmd = new OleDbCommand();
            OleDbTransaction myTrans = conn.BeginTransaction();
            OleDbCmd.Connection = conn;
            OleDbCmd.Transaction = myTrans;

            try
            {
                // Each element is cast to string. A non-string element throws inside the try and
                // rolls back the statements already run. An empty list commits nothing and returns
                // true.
                foreach (string s in sqlStrArr)
                {
                    OleDbCmd.CommandText = s;
                    OleDbCmd.ExecuteNonQuery();
                }
                myTrans.Commit();
            }
            catch
            {
                returnVal = false;
                myTrans.Rollback();
            }
            finally
            {
                this.Close();
            }

            return returnVal;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="cols">前为字段,后值</param>
        /// <returns>true or false</returns>
        public bool Insert(string tableName, Hashtable cols)
        {
            int si = 0;
            // An empty table of columns is reported as success without touching the database.
            if (cols.Count <= 0) return true;
            string sqlKey = "(";
            string sqlValue = " values(";
            // Keys and values are appended in the same pass, so they stay paired whatever order
            // the Hashtable yields. For example, {Name:"'ab'", Age:"3"} builds "(Name,Age)
            // values('ab',3)".
            foreach (DictionaryEntry de in cols)
            {
                if (si != 0)
                {
                    sqlKey += ",";
                    sqlValue += ",";
                }
                sqlKey += de.Key.ToString();
                sqlValue += de.Value.ToString();
                si++;
            }
            sqlKey += ")";
            sqlValue += ")";
            string sqlStr = "Insert into " + tableName + sqlKey + sqlValue;

            // Succeeds only when at least one row was inserted. The -2 error code also maps to
            // false.
            return this.ExecuteSQL(sqlStr) > 0;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="cols">字段,值</param>
        /// <param name="whereStr">条件</param>
        /// <returns>true or false</returns>
        public bool Update(string tableName, Hashtable cols, string whereStr)
        {
            int si = 0;
            if (cols.Count <= 0) return true;
            string sqlKey = " ";
            foreach (DictionaryEntry de in cols)
            {
                if (si != 0)
                {
                    sqlKey += ",";
                }
                sqlKey += de.Key.ToString();
                sqlKey += "=";
                sqlKey += de.Value.ToString();
                si++;
            }

            sqlKey += " ";

            // whereStr is appended directly after the assignments, so it must carry its own
            // "where" keyword, as HashtableToWhereStr's output does. An empty whereStr updates
            // every row. For example, {Age:"3"} with " where Id=1" gives "Update T Set  Age=3
            // where Id=1".
            string sqlStr = "Update " + tableName + " Set " + sqlKey + whereStr;

            return this.ExecuteSQL(sqlStr) > 0;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="cols">前为字段,后值</param>
        public void DataSetInsert(string tableName, Hashtable cols)
        {
            // "top 0" returns the table's schema with no rows, giving NewRow the right columns
            // without loading data.
            string sqlStr = "select top 0 * from " + tableName;
            Open();
            System.Data.OleDb.OleDbCommand OleDbCmd = new System.Data.OleDb.OleDbCommand(sqlStr, conn);
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            da.SelectCommand = OleDbCmd;
            DataSet ds = new DataSet();
            da.Fill(ds);

            // The builder attaches itself to the adapter and generates the INSERT that da.Update
            // uses, so it must exist before Update even though the variable is never read.
            System.Data.OleDb.OleDbCommandBuilder microsoftAccountCommandBuilder = new System.Data.OleDb.OleDbCommandBuilder(da);

            DataRow customerRow;
            customerRow = ds.Tables[0].NewRow();
            foreach (DictionaryEntry de in cols)
            {
                // Values are assigned unquoted as strings and converted to each column's type by
                // the DataRow. Do not pass the SQL-quoted forms used by Insert.
                customerRow[de.Key.ToString()] = de.Value.ToString();
            }
            ds.Tables[0].Rows.Add(customerRow);
            da.Update(ds);

            Close();
        }
        /// <summary>
        /// 执行插入操作
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="dsTable">DataTable</param>
        public void DataSetInsert(string tableName, DataTable dsTable)
        {
            string sqlStr = "select top 0 * from " + tableName;
            Open();
            System.Data.OleDb.OleDbCommand OleDbCmd = new System.Data.OleDb.OleDbCommand(sqlStr, conn);
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            da.SelectCommand = OleDbCmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            System.Data.OleDb.OleDbCommandBuilder microsoftAccountCommandBuilder = new System.Data.OleDb.OleDbCommandBuilder(da);
            DataRow customerRow = null;
            int rows = dsTable.Rows.Count;
            int colss = dsTable.Columns.Count;


            // Each source row becomes one new row, with columns matched by name. Every source
            // column must therefore exist in the target table.
            for (int si = 0; si < rows; si++)
            {
                customerRow = ds.Tables[0].NewRow();
                for (int a = 0; a < colss; a++)
                {
                    customerRow[dsTable.Columns[a].ColumnName] = dsTable.Rows[si][a].ToString();
                }
                ds.Tables[0].Rows.Add(customerRow);
            }

            da.Update(ds);

            Close();
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="cols">字段,值</param>
        /// <param name="whereStr">条件</param>
        public bool DataSetUpdate(string tableName, Hashtable cols, string whereStr)
        {
            // whereStr must include the "where" keyword, since it is appended after the table name
            // with only a space.
            string sqlStr = "select * from " + tableName + " " + whereStr;
            Open();
            System.Data.OleDb.OleDbCommand OleDbCmd = new System.Data.OleDb.OleDbCommand(sqlStr, conn);
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            da.SelectCommand = OleDbCmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            System.Data.OleDb.OleDbCommandBuilder microsoftAccountCommandBuilder = new System.Data.OleDb.OleDbCommandBuilder(da);

            //判断ds是否为空为空返回false
            if (ds == null) return false;

            // No matching row means nothing to update, so the method returns false after closing
            // the connection.
            if (ds.Tables[0].Rows.Count <= 0)
            {
                Close();
                return false;
            }
            // Only the first matching row is changed, even when whereStr selects several.
            DataRow Row = ds.Tables[0].Rows[0];
            foreach (DictionaryEntry de in cols)
            {
                Row[de.Key.ToString()] = de.Value.ToString();
            }
            // The builder generates the UPDATE from the select's key information, so the target
            // table needs a primary key for this to succeed.
            da.Update(ds);

            Close();
            return true;
        }
        #region 常用功能


        /// <summary>
        /// 获取ID
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="tableCols">列字段</param>
        /// <returns></returns>
        public int GetDataId(string tableName, string tableCols)
        {
            // Taking the top row in descending order yields the column's largest value. For
            // example, ids 3, 7 and 5 give 7, and an empty table gives 0.
            DataRow rowinfo = this.GetDataRow("select top 1 " + tableCols + " from " + tableName + " order by " + tableCols + " DESC");

            return rowinfo == null ? 0 : Convert.ToInt32(rowinfo[0].ToString());
        }
        /// <summary>
        /// 获取ID
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="tableCols">列字段</param>
        /// <param name="whereStr">where条件</param>
        /// <returns></returns>
        public int GetDataId(string tableName, string tableCols, string whereStr)
        {
            // whereStr sits between the table name and "order by", so it must start with "where".
            DataRow rowinfo = this.GetDataRow("select top 1 " + tableCols + " from " + tableName + " " + whereStr + " order by " + tableCols + " DESC");

            return rowinfo == null ? 0 : Convert.ToInt32(rowinfo[0].ToString());
        }


        /// <summary>
        /// 使用#处理date类型
        /// </summary>
        /// <param name="str">DateTime</param>
        /// <returns>返回处理后日期</returns>
        public string TimeStr(System.DateTime str)
        {
            // The # delimiters form an Access date literal. The date text comes from DateTime's
            // default ToString, so its format follows the current culture.
            return "#" + str + "#";
        }

        /// <summary>
        /// 使用'处理string类型
        /// </summary>
        /// <param name="str">String</param>
        /// <returns>返回处理后字符串</returns>
        public string StringStr(string str)
        {
            // Doubling each single quote keeps it inside the literal. For example, O'Neil becomes
            // 'O''Neil'.
            return "'" + str.Replace("'", "''") + "'";
        }

        /// <summary>
        ///  hashtable转化成whereStr
        /// </summary>
        /// <param name="ht">参数</param>
        /// <param name="sqlType">where之间相连类型and or</param>
        /// <returns>返回处理后where条件</returns>
        public static string HashtableToWhereStr(Hashtable ht, string sqlType)
        {
            int si = 0;
            // An empty table returns null rather than an empty string, so callers concatenating
            // the result get no where clause.
            if (ht.Count <= 0) return null;
            string whereStr = " ";
            foreach (DictionaryEntry de in ht)
            {
                if (si != 0)
                {
                    whereStr += " " + sqlType + " ";
                }
                // Removing "~" lets a caller filter one column twice under distinct Hashtable
                // keys. For example, "Age" and "~Age" both become Age.
                whereStr += de.Key.ToString().Replace("~", "");

                // A value containing "'%" selects like; a value starting with < or > supplies its
                // own operator; anything else gets "=". For example, {Name:"'%ab%'", Age:">3"}
                // with "and" gives "where Name like '%ab%' and Age >3", in the Hashtable's
                // iteration order.
                if (de.Value.ToString().IndexOf("'%") >= 0)
                {
                    whereStr += " like ";
                }
                else if (de.Value.ToString().IndexOf("<") == 0 || de.Value.ToString().IndexOf(">") == 0)
                {
                    whereStr += " ";
                }
                else
                {
                    whereStr += "=";
                }
                whereStr += de.Value.ToString();
                si++;
            }

            // The clause already begins with a space, so the prefix produces "where Name..." with
            // a single separator.
            if (whereStr.Trim() != "") whereStr = "where" + whereStr;
            return whereStr;
        }

        #endregion
    }
}
