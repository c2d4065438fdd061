/*
 * Reads one named column from a DataRow or a SqlDataReader's current row as a string, int, double
 * or DateTime, and returns a fixed fallback when the column holds DBNull. Each getter checks for
 * DBNull before reading, so callers get an empty string, int.MinValue, Double.MinValue or
 * DateTime.MinValue instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataHelperLayer.GetSafeData
{
    public class GetSafeData
    {
        #region DataRow DataReader
        /// <summary>
        /// An empty string is returned both for DBNull and for a stored empty string, so callers
        /// cannot tell the two apart.
        /// </summary>
        public static string DataRow_S(DataRow row, string colname)
        {
            if (row[colname] != System.DBNull.Value)
            {
                return row[colname].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        public static int DataRow_N(DataRow row, string colname)
        {
            if (row[colname] != System.DBNull.Value)
            {
                // Convert.ToInt32 accepts any convertible value, so a decimal 2.5 becomes 2 by
                // banker's rounding and the string "42" becomes 42; a stored int.MinValue looks
                // the same as null.
                return Convert.ToInt32(row[colname]);
            }
            else
            {
                return int.MinValue;
            }
        }

        public static Double DataRow_F(DataRow row, string colname)
        {
            if (row[colname] != System.DBNull.Value)
            {
                return Convert.ToDouble(row[colname]);
            }
            else
            {
                return Double.MinValue;
            }
        }

        public static DateTime DataRow_T(DataRow row, string colname)
        {
            if (row[colname] != System.DBNull.Value)
            {
                return Convert.ToDateTime(row[colname]);
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// The reader versions call typed getters, so the column's type must match exactly:
        /// GetString on an int column throws InvalidCastException instead of converting. An unknown
        /// column name makes GetOrdinal throw IndexOutOfRangeException.
        /// </summary>
        public static string DataReader_S(SqlDataReader reader, string colname)
        {
            if (reader.GetValue(reader.GetOrdinal(colname)) != System.DBNull.Value)
            {
                return reader.GetString(reader.GetOrdinal(colname));
            }
            else
            {
                return string.Empty;
            }
        }

        public static int DataReader_N(SqlDataReader reader, string colname)
        {
            if (reader.GetValue(reader.GetOrdinal(colname)) != System.DBNull.Value)
            {
                return reader.GetInt32(reader.GetOrdinal(colname));
            }
            else
            {
                return int.MinValue;
            }
        }

        public static Double DataReader_F(SqlDataReader reader, string colname)
        {
            if (reader.GetValue(reader.GetOrdinal(colname)) != System.DBNull.Value)
            {
                // GetDouble expects a float column; a real or decimal column throws
                // InvalidCastException.
                return reader.GetDouble(reader.GetOrdinal(colname));
            }
            else
            {
                return Double.MinValue;
            }
        }

        public static DateTime DataReader_T(SqlDataReader reader, string colname)
        {
            if (reader.GetValue(reader.GetOrdinal(colname)) != System.DBNull.Value)
            {
                return reader.GetDateTime(reader.GetOrdinal(colname));
            }
            else
            {
                return DateTime.MinValue;
            }
        }
        #endregion
    }
}
