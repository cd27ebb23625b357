/*
 * Reads and updates named values in the SysSet table, where MingCheng is the key and Zhi the
 * value.
 */
using System;
using System.Data.OleDb;

namespace EvreNix.Dal
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class SetDal
    {
        /// <summary>
        /// 读取设置值，没有此设置时返回null
        /// </summary>
        public string GetValue(string key)
        {
            object zhi = SqlHelper.ExecuteScalar("select Zhi from SysSet where MingCheng=@MingCheng",
                new OleDbParameter("@MingCheng", key));
            // The cast throws if Zhi holds a value that is not text.
            return (string)SqlHelper.FromDbValue(zhi);
        }

        /// <summary>
        /// 修改设置值
        /// </summary>
        public void SetValue(string key, string value)
        {
            // This only updates: a key with no row is not created, and the call changes nothing
            // without error.
            string sql = "Update SysSet Set Zhi=@Zhi where MingCheng=@MingCheng";
            OleDbParameter[] @params = new OleDbParameter[] {
                new OleDbParameter("@Zhi", value),
                new OleDbParameter("@MingCheng", key),
            };
            SqlHelper.ExecuteNonQuery(sql, @params);
        }
    }
}
