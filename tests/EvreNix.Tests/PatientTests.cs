/*
 * Runs appointments, follow-up visits and treatment records through their data access classes,
 * each on a fresh database. Each test inserts rows, reads one back by id, changes some fields with
 * Update, finds it again with GetByGsm or GetById and deletes it. Along the way it checks that
 * fields it never touched come back unchanged.
 */
using System;
using EvreNix.Dal;
using EvreNix.Model;
using Xunit;

namespace EvreNix.Tests
{
    public class PatientTests : DatabaseTest
    {
        /// <summary>
        /// Builds an appointment with every field set. Only the name differs between calls.
        /// </summary>
        private static YuyueziliaoModel Booking(string name)
        {
            return new YuyueziliaoModel
            {
                Yuyueshijian = new DateTime(2026, 12, 1), Xingming = name, Xingbie = "女", Nianling = 30,
                Shenfenzhenghao = "110", Dianhua = "010", Shouji = "139", Shouzhenyishi = "赵医生",
                Yuzhenleixing = "洁牙", Huanzhelaiyuan = "朋友介绍", Yiwangbingshi = " ", Beizhu = " "
            };
        }

        [Fact]
        public void Appointments()
        {
            YuyueziliaoDAL dal = new YuyueziliaoDAL();
            dal.Insert(Booking("张三"));
            dal.Insert(Booking("李四"));
            YuyueziliaoModel yy = dal.GetById(dal.ListAll()[0].Id);
            Assert.Equal("张三", yy.Xingming);
            Assert.Equal(30, yy.Nianling);

            yy.Xingming = "张小三";
            yy.Nianling = 31;
            yy.Beizhu = "复诊";
            dal.Update(yy);
            // The caller supplies the % wildcards to GetByGsm. The pattern for the changed name
            // matches only the updated row, while the bare character on the later line matches
            // nothing.
            YuyueziliaoModel found = Assert.Single(dal.GetByGsm("%小%"));
            Assert.Equal(31, found.Nianling);
            Assert.Equal("复诊", found.Beizhu);
            // The type and time were never changed, so they must still read back as inserted.
            Assert.Equal("洁牙", found.Yuzhenleixing);
            Assert.Equal(new DateTime(2026, 12, 1), found.Yuyueshijian);
            Assert.Empty(dal.GetByGsm("小"));

            dal.DeleteById(yy.Id);
            Assert.Null(dal.GetById(yy.Id));
            Assert.Single(dal.ListAll());
        }

        [Fact]
        public void FollowUps()
        {
            HuifangDAL dal = new HuifangDAL();
            dal.Insert(new HuifangModel { Huifangshiji = new DateTime(2026, 12, 2), Huanzhexingming = "王五", Zhiliaoyinsheng = "赵医生", Shifuhuifang = "是", Huifangneirong = "良好", Beizhu = " " });
            dal.Insert(new HuifangModel { Huifangshiji = new DateTime(2026, 12, 3), Huanzhexingming = "钱六", Zhiliaoyinsheng = "孙医生", Shifuhuifang = "否", Huifangneirong = " ", Beizhu = " " });
            // Index 1 is the second follow-up inserted, given the order ListAll returns.
            HuifangModel hf = dal.GetById(dal.ListAll()[1].Id);
            Assert.Equal("钱六", hf.Huanzhexingming);

            hf.Shifuhuifang = "是";
            hf.Huifangneirong = "已电话回访";
            dal.Update(hf);
            HuifangModel found = Assert.Single(dal.GetByGsm("%六%"));
            Assert.Equal("已电话回访", found.Huifangneirong);
            Assert.Equal("是", found.Shifuhuifang);
            Assert.Equal("孙医生", found.Zhiliaoyinsheng);

            dal.DeleteById(hf.Id);
            Assert.Null(dal.GetById(hf.Id));
            // Only the first follow-up is left after the delete.
            Assert.Equal("王五", Assert.Single(dal.ListAll()).Huanzhexingming);
        }

        [Fact]
        public void TreatmentRecords()
        {
            ZhenzhijiluDAL dal = new ZhenzhijiluDAL();
            // A new database has no record yet. The first insert is expected to get id 1, which
            // the later GetById calls rely on.
            Assert.Null(dal.GetById(1));
            ZhenzhijiluModel model = new ZhenzhijiluModel
            {
                Yuyueshijian = new DateTime(2026, 12, 1), Fuzhenshijian = new DateTime(2026, 12, 2), Xingming = "张三", Xingbie = "男",
                Shenfenzhenghao = "110", Dianhua = "010", Shouji = "139", Zhenzhiyishi = "赵医生", Zhenzhileixing = "补牙",
                Yiwangbingshi = " ", Zhiliaoqian = "龋齿", Zhiliaohou = "已补", Bencifeiyong = 150.5m, Beizhu = " "
            };
            dal.Insert(model);
            ZhenzhijiluModel saved = dal.GetById(1);
            // Nianling and Zhiliaoqiantupian are never set on the model. The first reads back as
            // the int default 0, while the second is expected as "1".
            Assert.Equal(0, saved.Nianling);
            Assert.Equal("1", saved.Zhiliaoqiantupian);
            Assert.Equal(150.5m, saved.Bencifeiyong);

            // Changes the age, the after-treatment note and the follow-up time. Later it checks
            // that the untouched treatment type keeps its value.
            saved.Nianling = 40;
            saved.Zhiliaohou = "复查正常";
            saved.Fuzhenshijian = new DateTime(2027, 1, 5);
            dal.Update(saved);
            ZhenzhijiluModel updated = dal.GetById(1);
            Assert.Equal(40, updated.Nianling);
            Assert.Equal("复查正常", updated.Zhiliaohou);
            Assert.Equal(new DateTime(2027, 1, 5), updated.Fuzhenshijian);
            Assert.Equal("补牙", updated.Zhenzhileixing);
        }
    }
}
