/*
 * Wraps OleDb access for the data classes. Each query method opens its own connection from the
 * configured string, runs one parameterized command and closes the connection before returning, so
 * no connection or transaction spans two calls. ExecuteNonQuery, ExecuteScalar and
 * ExecuteDataTable differ only in how they read the result. FromDbValue and ToDbValue map between
 * DBNull and null at that boundary, and GetMD5 turns a string into a lowercase hex digest.
 */
namespace EvreNix.Dal
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Configuration;
    using System.Security.Cryptography;
    using System.Text;
    using System.Collections.Generic;

    internal static class SqlHelper
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static readonly string connstr = ConfigurationManager.ConnectionStrings["EvreNix.Properties.Settings.DataBaseConnectionString"].ConnectionString;

        /// <summary>
        /// 执行插入，更新，删除的函数，返回受影响的行数
        /// </summary>
        /// <param name="sql">参数化的sql语句</param>
        /// <param name="parameters">参数值</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQuery(String sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connstr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // OleDb binds parameters by position, not by name, so callers must pass them
                    // in the order the placeholders appear in sql. A call with no parameters
                    // passes an empty array and adds nothing.
                    cmd.Parameters.AddRange(parameters);
                    return cmd.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// 查返回一个值的SQL,返回第一行第一列的那一个值
        /// </summary>
        /// <param name="sql">参数化的sql语句</param>
        /// <param name="parameters">参数值</param>
        public static object ExecuteScalar(String sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connstr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddRange(parameters);
                    // Returns null when the query yields no rows, and DBNull.Value when the first
                    // column of the first row is null.
                    object value = cmd.ExecuteScalar();
                    return value;
                }
            }
        }


        /// <summary>
        /// 执行查询，返回一个DataTable
        /// </summary>
        /// <param name="sql">参数化的sql语句</param>
        /// <param name="parameters">参数值</param>
        /// <returns>返回一个DataTable</returns>
        public static DataTable ExecuteDataTable(String sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connstr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddRange(parameters);
                    DataSet ds = new DataSet();
                    OleDbDataAdapter adp = new OleDbDataAdapter(cmd);
                    // Fill leaves the already open connection open. The table is disconnected, so
                    // it stays readable after the using blocks close the connection. A query with
                    // no matching rows still yields a table with zero rows.
                    adp.Fill(ds);
                    return ds.Tables[0];
                }
            }
        }

        /// <summary>
        /// 数据库里某个值转为C#对象的值
        /// </summary>
        /// <param name="value">从数据库里读取的值</param>
        /// <returns></returns>
        public static object FromDbValue(object value)
        {
            if (value == DBNull.Value)
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// 把C#对象的值转为数据库里某个值的类型
        /// </summary>
        /// <param name="value">C#对象中的值</param>
        /// <returns></returns>
        public static object ToDbValue(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            return value;
        }
        
        /// <summary>   
        /// MD5加密算法  
        /// </summary>   
        /// <param name="sDataIn">待加密的字符串</param>   
        /// <returns>加密后的字符串</returns>   
        public static string GetMD5(string sDataIn)
        {
            MD5CryptoServiceProvider iMD5 = new MD5CryptoServiceProvider();
            byte[] bytValue = System.Text.Encoding.UTF8.GetBytes(sDataIn);
            byte[] bytHash = iMD5.ComputeHash(bytValue);
            iMD5.Clear();
            string sTemp = "";
            for (int i = 0; i < bytHash.Length; i++)
            {
                // ToString("X") drops the leading zero of small bytes, and PadLeft restores it.
                // For example, 0x0A becomes "A", then "0A", and finally "0a" after ToLower. The
                // 16-byte digest gives 32 characters.
                sTemp += bytHash[i].ToString("X").PadLeft(2, '0');
            }
            return sTemp.ToLower();
        }

    }
}
