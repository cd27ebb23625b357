/*
 * Maps the Shangpinku table to ShangpinkuModel and back. ToShangpinkuModel converts one row and
 * ToShangpinkuModels applies it to a whole DataTable, so the queries by all, Id, Shangpinbianma
 * and name pattern return models built the same way. Insert and Update write all ten data columns
 * through SqlHelper with positional parameters. XiaoShouEditUI uses GetBySpbm to fill in a name,
 * unit and price from a Shangpinbianma.
 */
using System;
using System.Data;
using System.Data.OleDb;
using EvreNix.Model;

namespace EvreNix.Dal
{
    public class ShangpinkuDAL
    {
        /// <summary>
        /// DataRow转换为实体
        /// </summary>
        public ShangpinkuModel ToShangpinkuModel(DataRow row)
        {
            ShangpinkuModel sp = new ShangpinkuModel();
            // The casts unbox exact types: Shangpinjinjia and Shangpinshoujia must be decimal, and
            // Shangpinshuliang and Shangpinbaojing must be double. A NULL in any column,
            // Shangpinbeizhu included, throws InvalidCastException.
            sp.Id = (int)row["Id"];
            sp.Shangpinbianma = (string)row["Shangpinbianma"];
            sp.Shangpinmingcheng = (string)row["Shangpinmingcheng"];
            sp.Shangpindanwei = (string)row["Shangpindanwei"];
            sp.Shangpinguige = (string)row["Shangpinguige"];
            sp.Shangpinxinghao = (string)row["Shangpinxinghao"];
            sp.Shangpinjinjia = (decimal)row["Shangpinjinjia"];
            sp.Shangpinshoujia = (decimal)row["Shangpinshoujia"];
            sp.Shangpinshuliang = (double)row["Shangpinshuliang"];
            sp.Shangpinbaojing = (double)row["Shangpinbaojing"];
            sp.Shangpinbeizhu = (string)row["Shangpinbeizhu"];
            return sp;
        }

        private ShangpinkuModel[] ToShangpinkuModels(DataTable dt)
        {
            // The array length equals the row count, so no matches give an empty array rather than
            // null.
            ShangpinkuModel[] sps = new ShangpinkuModel[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                sps[i] = ToShangpinkuModel(dt.Rows[i]);
            }
            return sps;
        }

        /// <summary>
        /// 列出全部
        /// </summary>
        public ShangpinkuModel[] ListAll()
        {
            return ToShangpinkuModels(SqlHelper.ExecuteDataTable("select * from Shangpinku"));
        }

        /// <summary>
        /// 通过编号Id查询商品
        /// </summary>
        public ShangpinkuModel GetById(int id)
        {
            DataTable dt = SqlHelper.ExecuteDataTable("select * from Shangpinku where Id=@Id", new OleDbParameter("@Id", id));
            // No row gives null. If more than one row matched, only the first is used.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            return ToShangpinkuModel(dt.Rows[0]);
        }

        /// <summary>
        /// 通过商品编码查询商品，没有时返回null
        /// </summary>
        public ShangpinkuModel GetBySpbm(string spbm)
        {
            // Shangpinbianma is compared by equality. If several rows share one value, the first
            // row returned wins, so duplicate values make the lookup depend on row order.
            DataTable dt = SqlHelper.ExecuteDataTable("select * from Shangpinku where Shangpinbianma=@Shangpinbianma", new OleDbParameter("@Shangpinbianma", spbm));
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            return ToShangpinkuModel(dt.Rows[0]);
        }

        /// <summary>
        /// 按商品名称模糊查询，通配符由调用者加
        /// </summary>
        public ShangpinkuModel[] GetByGsm(string gsm)
        {
            // gsm goes into LIKE unchanged, so a bare name finds only that exact name. A partial
            // search needs the caller to add the engine's wildcards around it.
            string sql = "select * from Shangpinku where Shangpinmingcheng like @Shangpinmingcheng";
            return ToShangpinkuModels(SqlHelper.ExecuteDataTable(sql, new OleDbParameter("@Shangpinmingcheng", gsm)));
        }

        public void Insert(ShangpinkuModel sp)
        {
            string sql = @"INSERT INTO Shangpinku (Shangpinbianma, Shangpinmingcheng, Shangpindanwei, Shangpinguige, Shangpinxinghao,
                Shangpinjinjia, Shangpinshoujia, Shangpinshuliang, Shangpinbaojing, Shangpinbeizhu)
        VALUES (@Shangpinbianma, @Shangpinmingcheng, @Shangpindanwei, @Shangpinguige, @Shangpinxinghao,
                @Shangpinjinjia, @Shangpinshoujia, @Shangpinshuliang, @Shangpinbaojing, @Shangpinbeizhu)";
            // There are ten parameters in the same order as the column list. OleDb matches them by
            // position, so the column list and this array must change together. Id is not sent.
            OleDbParameter[] param = new OleDbParameter[]
            {
                new OleDbParameter("@Shangpinbianma",sp.Shangpinbianma),
                new OleDbParameter("@Shangpinmingcheng",sp.Shangpinmingcheng),
                new OleDbParameter("@Shangpindanwei",sp.Shangpindanwei),
                new OleDbParameter("@Shangpinguige",sp.Shangpinguige),
                new OleDbParameter("@Shangpinxinghao",sp.Shangpinxinghao),
                new OleDbParameter("@Shangpinjinjia",sp.Shangpinjinjia),
                new OleDbParameter("@Shangpinshoujia",sp.Shangpinshoujia),
                new OleDbParameter("@Shangpinshuliang",sp.Shangpinshuliang),
                new OleDbParameter("@Shangpinbaojing",sp.Shangpinbaojing),
                new OleDbParameter("@Shangpinbeizhu",sp.Shangpinbeizhu),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }

        public void Update(ShangpinkuModel sp)
        {
            string sql = @"UPDATE Shangpinku SET Shangpinbianma =@Shangpinbianma, Shangpinmingcheng =@Shangpinmingcheng, Shangpindanwei =@Shangpindanwei,
                Shangpinguige =@Shangpinguige, Shangpinxinghao =@Shangpinxinghao, Shangpinjinjia =@Shangpinjinjia, Shangpinshoujia =@Shangpinshoujia,
                Shangpinshuliang =@Shangpinshuliang, Shangpinbaojing =@Shangpinbaojing, Shangpinbeizhu =@Shangpinbeizhu
                            WHERE   (Id = @Id)";
            // Every column is overwritten from the model, so the model must carry all current
            // values, not just the changed ones. @Id comes last to match the WHERE clause.
            OleDbParameter[] param = new OleDbParameter[]
            {
                new OleDbParameter("@Shangpinbianma",sp.Shangpinbianma),
                new OleDbParameter("@Shangpinmingcheng",sp.Shangpinmingcheng),
                new OleDbParameter("@Shangpindanwei",sp.Shangpindanwei),
                new OleDbParameter("@Shangpinguige",sp.Shangpinguige),
                new OleDbParameter("@Shangpinxinghao",sp.Shangpinxinghao),
                new OleDbParameter("@Shangpinjinjia",sp.Shangpinjinjia),
                new OleDbParameter("@Shangpinshoujia",sp.Shangpinshoujia),
                new OleDbParameter("@Shangpinshuliang",sp.Shangpinshuliang),
                new OleDbParameter("@Shangpinbaojing",sp.Shangpinbaojing),
                new OleDbParameter("@Shangpinbeizhu",sp.Shangpinbeizhu),
                new OleDbParameter("@Id",sp.Id),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }

        public void DeleteById(int id)
        {
            // An id with no row deletes nothing and raises no error.
            SqlHelper.ExecuteNonQuery("Delete from Shangpinku where Id=@Id", new OleDbParameter("@Id", id));
        }

        public void DeleteAll()
        {
            // There is no WHERE clause, so every row of Shangpinku is removed.
            SqlHelper.ExecuteNonQuery("Delete from Shangpinku");
        }
    }
}
