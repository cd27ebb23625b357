/*
 * Maps the Zhenzhijilu table to ZhenzhijiluModel and back. ToZhenzhijiluModel converts a row, and
 * GetById uses it for a single lookup. Insert and Update write all sixteen data columns through
 * SqlHelper with positional parameters, and DeleteAll clears the table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using EvreNix.Model;

namespace EvreNix.Dal
{
    public class ZhenzhijiluDAL
    {
        /// <summary>
        /// DataRow转换为实体
        /// </summary>
        public ZhenzhijiluModel ToZhenzhijiluModel(DataRow row)
        {
            ZhenzhijiluModel zzjl = new ZhenzhijiluModel();
            // Each cast needs the exact stored type and a non-NULL value: Yuyueshijian and
            // Fuzhenshijian as DateTime, Nianling as int and Bencifeiyong as decimal. A record
            // with no Fuzhenshijian date, for example, throws InvalidCastException here.
            zzjl.Id = (int)row["Id"];
            zzjl.Yuyueshijian = (DateTime)row["Yuyueshijian"];
            zzjl.Xingming = (string)row["Xingming"];
            zzjl.Xingbie = (string)row["Xingbie"];
            zzjl.Nianling = (int)row["Nianling"];
            zzjl.Shenfenzhenghao = (string)row["Shenfenzhenghao"];
            zzjl.Dianhua = (string)row["Dianhua"];
            zzjl.Shouji = (string)row["Shouji"];
            zzjl.Zhenzhiyishi = (string)row["Zhenzhiyishi"];
            zzjl.Zhenzhileixing = (string)row["Zhenzhileixing"];
            zzjl.Yiwangbingshi = (string)row["Yiwangbingshi"];
            zzjl.Zhiliaoqian = (string)row["Zhiliaoqian"];
            zzjl.Zhiliaohou = (string)row["Zhiliaohou"];
            zzjl.Bencifeiyong = (decimal)row["Bencifeiyong"];
            zzjl.Fuzhenshijian = (DateTime)row["Fuzhenshijian"];
            zzjl.Zhiliaoqiantupian = (string)row["Zhiliaoqiantupian"];
            zzjl.Beizhu = (string)row["Beizhu"];
            return zzjl;
        }

        /// <summary>
        /// 通过编号Id查询诊治记录
        /// </summary>
        public ZhenzhijiluModel GetById(int id)
        {
            DataTable dt = SqlHelper.ExecuteDataTable("select * from Zhenzhijilu where Id=@Id", new OleDbParameter("@Id", id));
            // No row gives null. If more than one row matched, only the first is used.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            return ToZhenzhijiluModel(dt.Rows[0]);
        }

        public void Insert(ZhenzhijiluModel zzjl)
        {
            string sql = @"INSERT INTO Zhenzhijilu
                (Yuyueshijian, Xingming, Xingbie, Nianling, Shenfenzhenghao, Dianhua, Shouji, Zhenzhiyishi, Zhenzhileixing,
                Yiwangbingshi, Zhiliaoqian, Zhiliaohou, Bencifeiyong, Fuzhenshijian, Zhiliaoqiantupian, Beizhu)
        VALUES (@Yuyueshijian, @Xingming, @Xingbie, @Nianling, @Shenfenzhenghao, @Dianhua, @Shouji, @Zhenzhiyishi, @Zhenzhileixing,
                @Yiwangbingshi, @Zhiliaoqian, @Zhiliaohou, @Bencifeiyong, @Fuzhenshijian, @Zhiliaoqiantupian, @Beizhu)";
            // There are sixteen parameters, one for each placeholder and in the same order as the
            // column list. OleDb binds by position, so adding or moving a column means changing
            // the SQL and this array together.
            OleDbParameter[] param = new OleDbParameter[]
            {
                new OleDbParameter("@Yuyueshijian",zzjl.Yuyueshijian),
                new OleDbParameter("@Xingming",zzjl.Xingming),
                new OleDbParameter("@Xingbie",zzjl.Xingbie),
                new OleDbParameter("@Nianling",zzjl.Nianling),
                new OleDbParameter("@Shenfenzhenghao",zzjl.Shenfenzhenghao),
                new OleDbParameter("@Dianhua",zzjl.Dianhua),
                new OleDbParameter("@Shouji",zzjl.Shouji),
                new OleDbParameter("@Zhenzhiyishi",zzjl.Zhenzhiyishi),
                new OleDbParameter("@Zhenzhileixing",zzjl.Zhenzhileixing),
                new OleDbParameter("@Yiwangbingshi",zzjl.Yiwangbingshi),
                new OleDbParameter("@Zhiliaoqian",zzjl.Zhiliaoqian),
                new OleDbParameter("@Zhiliaohou",zzjl.Zhiliaohou),
                new OleDbParameter("@Bencifeiyong",zzjl.Bencifeiyong),
                new OleDbParameter("@Fuzhenshijian",zzjl.Fuzhenshijian),
                new OleDbParameter("@Zhiliaoqiantupian",zzjl.Zhiliaoqiantupian),
                new OleDbParameter("@Beizhu",zzjl.Beizhu),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }

        public void Update(ZhenzhijiluModel zzjl)
        {
            string sql = @"UPDATE Zhenzhijilu SET
             Yuyueshijian =@Yuyueshijian, Xingming =@Xingming, Xingbie =@Xingbie, Nianling =@Nianling, Shenfenzhenghao =@Shenfenzhenghao, Dianhua =@Dianhua, Shouji =@Shouji,
                Zhenzhiyishi =@Zhenzhiyishi, Zhenzhileixing =@Zhenzhileixing, Yiwangbingshi =@Yiwangbingshi, Zhiliaoqian =@Zhiliaoqian, Zhiliaohou =@Zhiliaohou,
                Bencifeiyong =@Bencifeiyong, Fuzhenshijian =@Fuzhenshijian, Zhiliaoqiantupian =@Zhiliaoqiantupian, Beizhu =@Beizhu
                            WHERE   (Id = @Id)";
            // Every column is overwritten from the model, so a field the caller did not load is
            // written back as whatever the model holds. @Id is last because the WHERE clause is
            // last.
            OleDbParameter[] param = new OleDbParameter[]
            {
                new OleDbParameter("@Yuyueshijian",zzjl.Yuyueshijian),
                new OleDbParameter("@Xingming",zzjl.Xingming),
                new OleDbParameter("@Xingbie",zzjl.Xingbie),
                new OleDbParameter("@Nianling",zzjl.Nianling),
                new OleDbParameter("@Shenfenzhenghao",zzjl.Shenfenzhenghao),
                new OleDbParameter("@Dianhua",zzjl.Dianhua),
                new OleDbParameter("@Shouji",zzjl.Shouji),
                new OleDbParameter("@Zhenzhiyishi",zzjl.Zhenzhiyishi),
                new OleDbParameter("@Zhenzhileixing",zzjl.Zhenzhileixing),
                new OleDbParameter("@Yiwangbingshi",zzjl.Yiwangbingshi),
                new OleDbParameter("@Zhiliaoqian",zzjl.Zhiliaoqian),
                new OleDbParameter("@Zhiliaohou",zzjl.Zhiliaohou),
                new OleDbParameter("@Bencifeiyong",zzjl.Bencifeiyong),
                new OleDbParameter("@Fuzhenshijian",zzjl.Fuzhenshijian),
                new OleDbParameter("@Zhiliaoqiantupian",zzjl.Zhiliaoqiantupian),
                new OleDbParameter("@Beizhu",zzjl.Beizhu),
                new OleDbParameter("@Id",zzjl.Id),
            };
            SqlHelper.ExecuteNonQuery(sql, param);
        }

        public void DeleteAll()
        {
            // There is no WHERE clause, so every Zhenzhijilu row is removed.
            SqlHelper.ExecuteNonQuery("Delete from Zhenzhijilu");
        }
    }
}
