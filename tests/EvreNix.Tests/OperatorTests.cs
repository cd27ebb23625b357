/*
 * Checks the operator data access on a fresh database for each test: insert, list, lookup by id
 * and by user name, both Update overloads, and delete. The second test shows that a deleted
 * operator's name still counts in the name lookup.
 */
using System;
using EvreNix.Dal;
using EvreNix.Model;
using Xunit;

namespace EvreNix.Tests
{
    public class OperatorTests : DatabaseTest
    {
        [Fact]
        public void AddListUpdateAndSoftDelete()
        {
            caozuoyuanDAL dal = new caozuoyuanDAL();
            dal.Insert(new caozuoyuan { caozuoyuanmingcheng = "admin", caozuoyuanzhenshixingming = "管理员", caozuoyuanmima = SqlHelper.GetMD5("123456") });
            dal.Insert(new caozuoyuan { caozuoyuanmingcheng = "li", caozuoyuanzhenshixingming = "李", caozuoyuanmima = SqlHelper.GetMD5("abc") });
            caozuoyuan[] all = dal.ListAll();
            Assert.Equal(new[] { "admin", "li" }, Array.ConvertAll(all, c => c.caozuoyuanmingcheng));
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", all[0].caozuoyuanmima);

            // The first assertion shows ListAll returns rows in insert order, so index 1 is the
            // second operator added.
            int id = all[1].Id;
            // The three-argument Update leaves the stored password as it was, and the
            // four-argument form replaces it with the given hash.
            dal.Update(id, "wang", "王");
            Assert.Equal("王", dal.GetById(id).caozuoyuanzhenshixingming);
            Assert.Equal(SqlHelper.GetMD5("abc"), dal.GetById(id).caozuoyuanmima);
            dal.Update(id, "wang", "王", SqlHelper.GetMD5("new"));
            Assert.Equal(SqlHelper.GetMD5("new"), dal.GetByUserName("wang").caozuoyuanmima);

            dal.DeleteById(id);
            Assert.Single(dal.ListAll());
            Assert.Null(dal.GetById(id));
            Assert.Null(dal.GetByUserName("nobody"));
        }

        [Fact]
        public void DuplicateNameThrowsEvenWhenOneIsDeleted()
        {
            caozuoyuanDAL dal = new caozuoyuanDAL();
            dal.Insert(new caozuoyuan { caozuoyuanmingcheng = "li", caozuoyuanzhenshixingming = "李", caozuoyuanmima = SqlHelper.GetMD5("1") });
            dal.DeleteById(dal.GetByUserName("li").Id);
            dal.Insert(new caozuoyuan { caozuoyuanmingcheng = "li", caozuoyuanzhenshixingming = "李二", caozuoyuanmima = SqlHelper.GetMD5("2") });
            // Assert.Throws matches exactly Exception, not a subtype, so the test expects the name
            // lookup to fail when a deleted row and a new row share the name.
            Assert.Throws<Exception>(() => dal.GetByUserName("li"));
        }
    }
}
