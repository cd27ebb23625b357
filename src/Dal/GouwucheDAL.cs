/*
 * Reads and writes the Gouwuche table through SqlHelper. ToGouwucheModel turns one DataRow into a
 * GouwucheModel, and ListAll applies it to every row. Insert, DeleteById and the argument-less
 * Delete send parameterized SQL, and Delete has no WHERE clause, so it empties the whole table.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace EvreNix.Dal
{
    /// <summary>
    /// 购物车
    /// </summary>
    public class GouwucheDAL
    {
        /// <summary>
        /// DataRow转换为实体
        /// </summary>
        public Model.GouwucheModel ToGouwucheModel(DataRow row)
        {
            Model.GouwucheModel gwc = new Model.GouwucheModel();
            // Each cast unboxes the exact column type: Danjia must arrive as decimal and Shuliang
            // as double. A NULL cell comes back as DBNull and throws InvalidCastException.
            gwc.Id = (int)row["Id"];
            gwc.Riqi = (DateTime)row["Riqi"];
            gwc.Shangpinmingcheng = (string)row["Shangpinmingcheng"];
            gwc.Danjia = (decimal)row["Danjia"];
            gwc.Shuliang = (double)row["Shuliang"];
            gwc.Danwei = (string)row["Danwei"];
            return gwc;
        }

        /// <summary>
        /// 插入
        /// </summary>
        public void Insert(Model.GouwucheModel gwc)
        {
            string sql = @"INSERT INTO Gouwuche (Riqi, Shangpinmingcheng, Danjia, Shuliang, Danwei)
        VALUES (@Riqi, @Shangpinmingcheng, @Danjia, @Shuliang, @Danwei)";
            // The array follows the placeholder order in the SQL. OleDb binds parameters by
            // position, not by name, so reordering either list shifts values into the wrong
            // columns. Id is not sent.
            OleDbParameter[] @params = new OleDbParameter[] {
                new OleDbParameter("@Riqi", gwc.Riqi),
                new OleDbParameter("@Shangpinmingcheng", gwc.Shangpinmingcheng),
                new OleDbParameter("@Danjia", gwc.Danjia),
                new OleDbParameter("@Shuliang", gwc.Shuliang),
                new OleDbParameter("@Danwei", gwc.Danwei),
            };
            SqlHelper.ExecuteNonQuery(sql, @params);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        public Model.GouwucheModel[] ListAll()
        {
            DataTable dt = SqlHelper.ExecuteDataTable("select * from Gouwuche");
            // An empty table gives an empty array, never null, and rows keep the order the query
            // returns.
            Model.GouwucheModel[] gwcs = new Model.GouwucheModel[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                gwcs[i] = ToGouwucheModel(dt.Rows[i]);
            }
            return gwcs;
        }

        /// <summary>
        /// 通过id删除
        /// </summary>
        public void DeleteById(int id)
        {
            string sql = "Delete from Gouwuche where Id=@Id";
            OleDbParameter[] @params = new OleDbParameter[] {
                new OleDbParameter("@Id", id),
            };
            SqlHelper.ExecuteNonQuery(sql, @params);
        }

        /// <summary>
        /// 清空购物车
        /// </summary>
        public void Delete()
        {
            SqlHelper.ExecuteNonQuery("Delete from Gouwuche");
        }
    }
}
