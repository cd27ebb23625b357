/*
 * Reads and writes operator rows in the caozuoyuan table through SqlHelper, mapping each row to a
 * caozuoyuan object. Deletion is a soft delete: Insert writes shifushanchu as 0, DeleteById sets
 * it to 1, and ListAll and GetById return only rows still at 0. The two lookup methods return null
 * when nothing matches and throw when their key matches more than one row.
 */
namespace EvreNix.Dal
{
    using EvreNix.Model;
    using System;
    using System.Data;
    using System.Data.OleDb;

    public class caozuoyuanDAL
    {
        public void Insert(caozuoyuan caozuoyuan)
        {
            // shifushanchu is written as a literal 0 rather than a parameter, so every new row
            // starts as not deleted.
            string sql = "Insert into caozuoyuan (caozuoyuanmingcheng,caozuoyuanzhenshixingming,caozuoyuanmima,shifushanchu) values \r\n                        (@caozuoyuanmingcheng,@caozuoyuanzhenshixingming,@caozuoyuanmima,0)";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { new OleDbParameter("@caozuoyuanmingcheng", caozuoyuan.caozuoyuanmingcheng), new OleDbParameter("@caozuoyuanzhenshixingming", caozuoyuan.caozuoyuanzhenshixingming), new OleDbParameter("@caozuoyuanmima", caozuoyuan.caozuoyuanmima) });
        }

        public void DeleteById(int id)
        {
            string sql = "Update caozuoyuan Set shifushanchu=1 where Id=@Id";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { new OleDbParameter("@Id", id) });
        }

        private caozuoyuan Tocaozuoyuan(DataRow row)
        {
            // The direct casts require Id to be an integer column and the three text columns to be
            // non-null; a DBNull in any of them throws InvalidCastException. shifushanchu is not
            // copied to the object.
            return new caozuoyuan { Id = (int) row["Id"], caozuoyuanmingcheng = (string) row["caozuoyuanmingcheng"], caozuoyuanzhenshixingming = (string) row["caozuoyuanzhenshixingming"], caozuoyuanmima = (string) row["caozuoyuanmima"] };
        }

        public caozuoyuan GetByUserName(string caozuoyuanmingcheng)
        {
            // Unlike GetById, this query does not filter on shifushanchu. A soft-deleted row with
            // the same name is therefore still returned, and alongside a live row it counts as a
            // duplicate.
            string sql = "select * from caozuoyuan where caozuoyuanmingcheng=@caozuoyuanmingcheng";
            DataTable table = SqlHelper.ExecuteDataTable(sql, new OleDbParameter[] { new OleDbParameter("@caozuoyuanmingcheng", caozuoyuanmingcheng) });
            if (table.Rows.Count <= 0)
            {
                return null;
            }
            if (table.Rows.Count > 1)
            {
                throw new Exception("存在重名用户！");
            }
            return this.Tocaozuoyuan(table.Rows[0]);
        }

        public caozuoyuan[] ListAll()
        {
            DataTable table = SqlHelper.ExecuteDataTable("select * from caozuoyuan where shifushanchu=0");
            caozuoyuan[] caozuoyuanArray = new caozuoyuan[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                caozuoyuanArray[i] = this.Tocaozuoyuan(table.Rows[i]);
            }
            return caozuoyuanArray;
        }

        /// <summary>
        /// Leaves caozuoyuanmima unchanged; the overload below also overwrites it with pwd exactly
        /// as passed. Neither overload checks shifushanchu, so a soft-deleted row can still be
        /// updated.
        /// </summary>
        public void Update(int id, string userName, string realName)
        {
            string sql = "update caozuoyuan set caozuoyuanmingcheng=@caozuoyuanmingcheng,caozuoyuanzhenshixingming=@caozuoyuanzhenshixingming where Id=@Id";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { new OleDbParameter("@caozuoyuanmingcheng", userName), new OleDbParameter("@caozuoyuanzhenshixingming", realName), new OleDbParameter("@Id", id) });
        }

        public void Update(int id, string userName, string realName, string pwd)
        {
            string sql = "update caozuoyuan set caozuoyuanmingcheng=@caozuoyuanmingcheng,caozuoyuanzhenshixingming=@caozuoyuanzhenshixingming,caozuoyuanmima=@caozuoyuanmima where Id=@Id";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { new OleDbParameter("@caozuoyuanmingcheng", userName), new OleDbParameter("@caozuoyuanzhenshixingming", realName), new OleDbParameter("@caozuoyuanmima", pwd), new OleDbParameter("@Id", id) });
        }

        public caozuoyuan GetById(int id)
        {
            string sql = "select * from caozuoyuan where Id=@Id and shifushanchu=0";
            DataTable table = SqlHelper.ExecuteDataTable(sql, new OleDbParameter[] { new OleDbParameter("@Id", id) });
            if (table.Rows.Count <= 0)
            {
                return null;
            }
            if (table.Rows.Count > 1)
            {
                throw new Exception("存在Id重复用户！");
            }
            return this.Tocaozuoyuan(table.Rows[0]);
        }
    }
}
