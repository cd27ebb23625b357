/*
 * Maps the Yuyueziliao table to YuyueziliaoModel objects and back, with SqlHelper running every
 * statement. The reads (ListAll, GetById, GetByGsm) fetch a DataTable and turn each row into a
 * model through ToYuyueziliaomodel, so that method's column list must stay in step with the table.
 * The writes build OleDbParameter arrays in the same order as the placeholders in their SQL text,
 * because OLE DB binds parameters by position rather than by name. The class keeps no state, so
 * its methods can be called in any order.
 */
using System;

using System.Linq;

using EvreNix;
using EvreNix.Model;
using EvreNix.Dal;
using System.Data;
using System.Data.OleDb;
namespace EvreNix.Dal
{
    public class YuyueziliaoDAL
    {
        /// <summary>
        /// Copies one row into a new model by direct casts, so every listed column must be present
        /// and hold exactly the cast type. A DBNull value, or a column type that differs from the
        /// cast, throws InvalidCastException instead of yielding a default.
        /// </summary>
        public YuyueziliaoModel ToYuyueziliaomodel(DataRow row)
        {
            YuyueziliaoModel yyzl = new YuyueziliaoModel();
            yyzl.Id = (int)row["Id"];
            yyzl.Yuyueshijian = (DateTime)row["Yuyueshijian"];
            yyzl.Xingming = (string)row["Xingming"];
            yyzl.Xingbie = (string)row["Xingbie"];
            yyzl.Nianling = (int)row["Nianling"];
            yyzl.Shenfenzhenghao = (string)row["Shenfenzhenghao"];
            yyzl.Dianhua = (string)row["Dianhua"];
            yyzl.Shouji = (string)row["Shouji"];
            yyzl.Shouzhenyishi = (string)row["Shouzhenyishi"];
            yyzl.Yuzhenleixing = (string)row["Yuzhenleixing"];
            yyzl.Huanzhelaiyuan = (string)row["Huanzhelaiyuan"];
            yyzl.Yiwangbingshi = (string)row["Yiwangbingshi"];
            yyzl.Beizhu = (string)row["Beizhu"];

            return yyzl;
        }

        /// <summary>
        /// 列出全部
        /// </summary>
        public YuyueziliaoModel[] ListAll()
        {
            DataTable dt = SqlHelper.ExecuteDataTable("select * from Yuyueziliao");
            // The array is sized to the row count before the loop, so an empty table returns an
            // empty array, never null.
            YuyueziliaoModel[] yyzl = new YuyueziliaoModel[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                YuyueziliaoModel yyzl1 = ToYuyueziliaomodel(dt.Rows[i]);
                yyzl[i] = yyzl1;
            }
            return yyzl;
        }
        /// <summary>
        /// 实现通过编号Id查询预约记录的方法
        /// </summary>
        public YuyueziliaoModel GetById(int id)
        {

            string sql = "select * from Yuyueziliao where Id=@Id";
            DataTable dt = SqlHelper.ExecuteDataTable(sql, new System.Data.OleDb.OleDbParameter("@Id", id));
            // Zero rows gives null, one row gives its model, and more than one row throws a bare
            // Exception. For example, an id with no matching row returns null to the caller.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            if (dt.Rows.Count == 1)
            {
                return ToYuyueziliaomodel(dt.Rows[0]);
            }
            else
            {
                throw new Exception();
            }
        }

        public YuyueziliaoModel[] GetByGsm(string gsm)
        {
            // The argument goes into LIKE as given, so the match depends on any % or _ wildcards
            // the caller puts in gsm: "Li%" finds names starting with Li, while "Li" matches only
            // that exact name.
            string sql = "select * from Yuyueziliao where Xingming like @Xingming";
            DataTable dt = SqlHelper.ExecuteDataTable(sql, new System.Data.OleDb.OleDbParameter("@Xingming", gsm));
            YuyueziliaoModel[] yyzl = new YuyueziliaoModel[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                YuyueziliaoModel yyzl1 = ToYuyueziliaomodel(dt.Rows[i]);
                yyzl[i] = yyzl1;
            }
            return yyzl;
        }

        public void Insert(YuyueziliaoModel yyzl)
        {
            string sql = @"INSERT INTO Yuyueziliao
                (Yuyueshijian, Xingming, Xingbie, Nianling, Shenfenzhenghao, Dianhua, Shouji, Shouzhenyishi, Yuzhenleixing, 
                Huanzhelaiyuan, Yiwangbingshi, Beizhu)
        VALUES (@Yuyueshijian, @Xingming, @Xingbie, @Nianling, @Shenfenzhenghao,@Dianhua, @Shouji, @Shouzhenyishi, @Yuzhenleixing, 
                @Huanzhelaiyuan, @Yiwangbingshi, @Beizhu)";
            // These are listed in the same order as the VALUES placeholders. Id is not among the
            // inserted columns, so yyzl.Id is ignored here.
            OleDbParameter[] param = new OleDbParameter[] 
            {
                new OleDbParameter("@Yuyueshijian",yyzl.Yuyueshijian),
                new OleDbParameter("@Xingming",yyzl.Xingming),
                new OleDbParameter("@Xingbie",yyzl.Xingbie),
                new OleDbParameter("@Nianling",yyzl.Nianling),
                new OleDbParameter("@Shenfenzhenghao",yyzl.Shenfenzhenghao),
                new OleDbParameter("@Dianhua",yyzl.Dianhua),
                new OleDbParameter("@Shouji",yyzl.Shouji),
                new OleDbParameter("@Shouzhenyishi",yyzl.Shouzhenyishi),
                new OleDbParameter("@Yuzhenleixing",yyzl.Yuzhenleixing),
                new OleDbParameter("@Huanzhelaiyuan",yyzl.Huanzhelaiyuan),
                new OleDbParameter("@Yiwangbingshi",yyzl.Yiwangbingshi),
                new OleDbParameter("@Beizhu",yyzl.Beizhu),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }
        public void Update(YuyueziliaoModel yyzl)
        {
            string sql = @"UPDATE  Yuyueziliao SET 
             Yuyueshijian =@Yuyueshijian, Xingming =@Xingming, Xingbie =@Xingbie, Nianling =@Nianling, Shenfenzhenghao =@Shenfenzhenghao, Dianhua =@Dianhua, Shouji =@Shouji, Shouzhenyishi =@Shouzhenyishi, 
                Yuzhenleixing =@Yuzhenleixing, Huanzhelaiyuan =@Huanzhelaiyuan, Yiwangbingshi =@Yiwangbingshi, Beizhu =@Beizhu
                            WHERE   (Id = @Id)";
            // @Id comes last because it is the last placeholder in the SQL text. Moving it earlier
            // would shift every positional binding and write values into the wrong columns.
            OleDbParameter[] param = new OleDbParameter[] 
            {
                new OleDbParameter("@Yuyueshijian",yyzl.Yuyueshijian),
                new OleDbParameter("@Xingming",yyzl.Xingming),
                new OleDbParameter("@Xingbie",yyzl.Xingbie),
                new OleDbParameter("@Nianling",yyzl.Nianling),
                new OleDbParameter("@Shenfenzhenghao",yyzl.Shenfenzhenghao),
                new OleDbParameter("@Dianhua",yyzl.Dianhua),
                new OleDbParameter("@Shouji",yyzl.Shouji),
                new OleDbParameter("@Shouzhenyishi",yyzl.Shouzhenyishi),
                new OleDbParameter("@Yuzhenleixing",yyzl.Yuzhenleixing),
                new OleDbParameter("@Huanzhelaiyuan",yyzl.Huanzhelaiyuan),
                new OleDbParameter("@Yiwangbingshi",yyzl.Yiwangbingshi),
                new OleDbParameter("@Beizhu",yyzl.Beizhu),
                new OleDbParameter("@Id",yyzl.Id),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }
        public void DeleteById(int id)
        {
            // Removes the rows whose Id equals id. The affected count is not read here.
            string sql = "Delete from Yuyueziliao where Id=@Id";
            OleDbParameter[] param = new OleDbParameter[]
            {
                new OleDbParameter("@Id",id),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }
        public void DeleteAll()
        {
            // There is no WHERE clause, so every row in Yuyueziliao is removed.
            SqlHelper.ExecuteNonQuery("Delete from Yuyueziliao");
        }
    }
}
