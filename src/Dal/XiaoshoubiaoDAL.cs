/*
 * Maps rows of the xiaoshoubiao sales table to model objects and runs the table's inserts, queries
 * and deletes through SqlHelper with OleDb parameters. Reads fill a DataTable, and each row is
 * converted with ToXiaoshoubiaoModel into an array of the same length. Writes go through
 * ExecuteNonQuery. The date-range query passes its bounds through ToDateParam first.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace EvreNix.Dal
{
    /// <summary>
    /// 数据操作
    /// </summary>
    public class XiaoshoubiaoDAL
    {
        /// <summary>
        /// DataRow转换为实体
        /// </summary>
        /// <param name="row"></param>
        public Model.XiaoshoubiaoModel ToXiaoshoubiaoModel(DataRow row)
        {
            Model.XiaoshoubiaoModel xsb = new Model.XiaoshoubiaoModel();
            // Direct casts throw InvalidCastException when a column holds DBNull or a different
            // type than expected, for example a quantity stored as an integer rather than a
            // double.
            xsb.Id = (int)row["Id"];
            xsb.xiaoshouriqi = (DateTime)row["xiaoshouriqi"];
            xsb.xiaoshoushangpinmingcheng = (string)row["xiaoshoushangpinmingcheng"];
            xsb.xiaoshoushangpindanjia = (decimal)row["xiaoshoushangpindanjia"];
            xsb.xiaoshoushangpinshuliang = (double)row["xiaoshoushangpinshuliang"];

            return xsb;
        }

        /// <summary>
        ///插入
        /// </summary>
        public void Insert(Model.XiaoshoubiaoModel xsb)
        {
            // OleDb binds parameters by position rather than by name, so the array below must keep
            // the same order as the VALUES placeholders. The date column is not in the column
            // list.
            string sql = @"INSERT INTO xiaoshoubiao
                (xiaoshoushangpinmingcheng,xiaoshoushangpindanjia,xiaoshoushangpinshuliang)
        VALUES (@xiaoshoushangpinmingcheng, @xiaoshoushangpindanjia, @xiaoshoushangpinshuliang)";
            OleDbParameter[] @params = new OleDbParameter[] {
                new OleDbParameter("@xiaoshoushangpinmingcheng", xsb.xiaoshoushangpinmingcheng),
                new OleDbParameter("@xiaoshoushangpindanjia", xsb.xiaoshoushangpindanjia),
                new OleDbParameter("@xiaoshoushangpinshuliang", xsb.xiaoshoushangpinshuliang),
            };
            SqlHelper.ExecuteNonQuery(sql, @params);
        }

        /// <summary>
        /// 插入
        /// </summary>
        public void insert()
        {
            // Copies every Gouwuche row into the sales table in one statement. The columns pair up
            // by position: Riqi goes to xiaoshouriqi, Shangpinmingcheng to the name, Danjia to the
            // price and Shuliang to the quantity. Gouwuche itself is left unchanged.
            String sql = @"INSERT INTO xiaoshoubiao (xiaoshouriqi, xiaoshoushangpinmingcheng, xiaoshoushangpindanjia, xiaoshoushangpinshuliang) SELECT  Riqi, Shangpinmingcheng, Danjia, Shuliang FROM Gouwuche";
            SqlHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        public Model.XiaoshoubiaoModel[] ListDateAll(String d1, String d2)
        {
            // Between includes both bounds. Because binding is positional, @d1 must be added
            // before @d2.
            DataTable dt = SqlHelper.ExecuteDataTable("select * from xiaoshoubiao where xiaoshouriqi Between @d1 And @d2",
                new OleDbParameter("@d1", ToDateParam(d1)),
                new OleDbParameter("@d2", ToDateParam(d2)));
            // The array is sized from the row count, so an empty result gives an empty array
            // rather than null.
            Model.XiaoshoubiaoModel[] xsbs = new Model.XiaoshoubiaoModel[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Model.XiaoshoubiaoModel xsb = ToXiaoshoubiaoModel(dt.Rows[i]);
                xsbs[i] = xsb;
            }
            return xsbs;
        }

        /// <summary>
        /// Text that DateTime.TryParse accepts under the current culture becomes a DateTime, and
        /// null becomes DBNull.Value. Any other text is passed through unchanged for the database
        /// to interpret.
        /// </summary>
        private static object ToDateParam(String d)
        {
            DateTime t;
            if (DateTime.TryParse(d, out t))
            {
                return t;
            }
            return d == null ? (object)DBNull.Value : d;
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        public Model.XiaoshoubiaoModel[] ListAll()
        {
            DataTable dt = SqlHelper.ExecuteDataTable("select * from xiaoshoubiao");
            Model.XiaoshoubiaoModel[] xsbs = new Model.XiaoshoubiaoModel[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Model.XiaoshoubiaoModel xsb = ToXiaoshoubiaoModel(dt.Rows[i]);
                xsbs[i] = xsb;
            }
            return xsbs;
        }

        /// <summary>
        /// 通过id删除
        /// </summary>
        public void DeleteById(int id)
        {
            // Matching on Id removes at most that one row. An id with no row deletes nothing.
            string sql = "Delete from xiaoshoubiao where Id=@Id";
            OleDbParameter[] @params = new OleDbParameter[] {
                new OleDbParameter("@Id",id),
            };
            SqlHelper.ExecuteNonQuery(sql, @params);
        }


        /// <summary>
        /// 删除所有信息
        /// </summary>
        public void DeleteAll()
        {
            // There is no WHERE clause, so every sales row is removed.
            SqlHelper.ExecuteNonQuery("Delete from xiaoshoubiao");
        }
    }
}
