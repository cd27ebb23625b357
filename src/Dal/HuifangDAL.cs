/*
 * Maps the Huifang table to HuifangModel objects and back. ToHuifangModel converts one row, and
 * ToHuifangModels repeats it over a DataTable, so the list, id and name queries all build their
 * results the same way. Insert, Update and the two deletes send parameterized SQL through
 * SqlHelper. Update sets every column from the model, so a field left empty in the model
 * overwrites the stored value.
 */
using System;
using System.Data;
using System.Data.OleDb;
using EvreNix.Model;

namespace EvreNix.Dal
{
    public class HuifangDAL
    {
        /// <summary>
        /// DataRow转换为实体
        /// </summary>
        public HuifangModel ToHuifangModel(DataRow row)
        {
            HuifangModel hf = new HuifangModel();
            // The casts unbox exact types, so Huifangshiji must come back as DateTime. A NULL in
            // any column, a NULL Beizhu for instance, throws InvalidCastException rather than
            // giving null.
            hf.Id = (int)row["Id"];
            hf.Huifangshiji = (DateTime)row["Huifangshiji"];
            hf.Huanzhexingming = (string)row["Huanzhexingming"];
            hf.Zhiliaoyinsheng = (string)row["Zhiliaoyinsheng"];
            hf.Huifangneirong = (string)row["Huifangneirong"];
            hf.Shifuhuifang = (string)row["Shifuhuifang"];
            hf.Beizhu = (string)row["Beizhu"];
            return hf;
        }

        private HuifangModel[] ToHuifangModels(DataTable dt)
        {
            // The array length equals the row count, so a query with no matches gives an empty
            // array.
            HuifangModel[] hfs = new HuifangModel[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                hfs[i] = ToHuifangModel(dt.Rows[i]);
            }
            return hfs;
        }

        /// <summary>
        /// 列出全部
        /// </summary>
        public HuifangModel[] ListAll()
        {
            return ToHuifangModels(SqlHelper.ExecuteDataTable("select * from Huifang"));
        }

        /// <summary>
        /// 通过编号Id查询回访记录
        /// </summary>
        public HuifangModel GetById(int id)
        {
            DataTable dt = SqlHelper.ExecuteDataTable("select * from Huifang where Id=@Id", new OleDbParameter("@Id", id));
            // No row gives null. If more than one row matched, only the first is used.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            return ToHuifangModel(dt.Rows[0]);
        }

        /// <summary>
        /// 按患者姓名模糊查询，通配符由调用者加
        /// </summary>
        public HuifangModel[] GetByGsm(string gsm)
        {
            // gsm goes straight into LIKE, so a bare name matches only that whole name. Finding
            // part of a name needs the caller to wrap it in the engine's wildcards.
            string sql = "select * from Huifang where Huanzhexingming like @Huanzhexingming";
            return ToHuifangModels(SqlHelper.ExecuteDataTable(sql, new OleDbParameter("@Huanzhexingming", gsm)));
        }

        public void Insert(HuifangModel hf)
        {
            string sql = @"INSERT INTO Huifang (Huifangshiji, Huanzhexingming, Zhiliaoyinsheng, Huifangneirong, Shifuhuifang, Beizhu)
        VALUES (@Huifangshiji, @Huanzhexingming, @Zhiliaoyinsheng, @Huifangneirong, @Shifuhuifang, @Beizhu)";
            OleDbParameter[] param = new OleDbParameter[]
            {
                new OleDbParameter("@Huifangshiji",hf.Huifangshiji),
                new OleDbParameter("@Huanzhexingming",hf.Huanzhexingming),
                new OleDbParameter("@Zhiliaoyinsheng",hf.Zhiliaoyinsheng),
                new OleDbParameter("@Huifangneirong",hf.Huifangneirong),
                new OleDbParameter("@Shifuhuifang",hf.Shifuhuifang),
                new OleDbParameter("@Beizhu",hf.Beizhu),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }

        public void Update(HuifangModel hf)
        {
            string sql = @"UPDATE Huifang SET Huifangshiji =@Huifangshiji, Huanzhexingming =@Huanzhexingming, Zhiliaoyinsheng =@Zhiliaoyinsheng,
                Huifangneirong =@Huifangneirong, Shifuhuifang =@Shifuhuifang, Beizhu =@Beizhu
                            WHERE   (Id = @Id)";
            // The parameters follow the placeholder order because OleDb binds by position, and @Id
            // is last to match the WHERE clause.
            OleDbParameter[] param = new OleDbParameter[]
            {
                new OleDbParameter("@Huifangshiji",hf.Huifangshiji),
                new OleDbParameter("@Huanzhexingming",hf.Huanzhexingming),
                new OleDbParameter("@Zhiliaoyinsheng",hf.Zhiliaoyinsheng),
                new OleDbParameter("@Huifangneirong",hf.Huifangneirong),
                new OleDbParameter("@Shifuhuifang",hf.Shifuhuifang),
                new OleDbParameter("@Beizhu",hf.Beizhu),
                new OleDbParameter("@Id",hf.Id),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }

        public void DeleteById(int id)
        {
            // An id with no row deletes nothing and raises no error.
            SqlHelper.ExecuteNonQuery("Delete from Huifang where Id=@Id", new OleDbParameter("@Id", id));
        }

        public void DeleteAll()
        {
            // There is no WHERE clause, so every row of Huifang is removed.
            SqlHelper.ExecuteNonQuery("Delete from Huifang");
        }
    }
}
