/*
 * Covers the shop side: the product store, the cart, the receipt text from GetPrintStr, moving the
 * cart into the sales table, the settings table and DeleteAll on each table. Checkout takes two
 * calls in order: XiaoshoubiaoDAL.insert puts the cart lines into sales, then GouwucheDAL.Delete
 * empties the cart. The receipt footer comes from the address, phone and advert settings.
 */
using System;
using EvreNix.Dal;
using EvreNix.Model;
using Xunit;

namespace EvreNix.Tests
{
    public class ShopTests : DatabaseTest
    {
        private static ShangpinkuModel Product(string code, string name, decimal price)
        {
            return new ShangpinkuModel
            {
                Shangpinbianma = code, Shangpinmingcheng = name, Shangpindanwei = "支", Shangpinguige = "标准",
                Shangpinxinghao = "A1", Shangpinjinjia = 5m, Shangpinshoujia = price, Shangpinshuliang = 100,
                Shangpinbaojing = 10, Shangpinbeizhu = " "
            };
        }

        /// <summary>
        /// Puts one line in the cart dated today, which the date-based sales checks depend on.
        /// </summary>
        private static void AddToCart(string name, decimal price, double quantity, string unit)
        {
            new GouwucheDAL().Insert(new GouwucheModel { Riqi = DateTime.Today, Shangpinmingcheng = name, Danjia = price, Shuliang = quantity, Danwei = unit });
        }

        [Fact]
        public void ProductStore()
        {
            ShangpinkuDAL dal = new ShangpinkuDAL();
            dal.Insert(Product("6901", "牙刷", 12.5m));
            dal.Insert(Product("6902", "牙膏", 8m));
            // GetBySpbm looks a product up by its code and returns null for a code not in the
            // store.
            ShangpinkuModel sp = dal.GetBySpbm("6902");
            Assert.Equal("牙膏", sp.Shangpinmingcheng);
            Assert.Equal(8m, sp.Shangpinshoujia);
            Assert.Null(dal.GetBySpbm("6903"));

            // A fractional quantity and a new price must survive Update, while the other product
            // keeps its own price.
            sp.Shangpinshuliang = 80.5;
            sp.Shangpinshoujia = 9.9m;
            dal.Update(sp);
            ShangpinkuModel found = Assert.Single(dal.GetByGsm("%膏%"));
            Assert.Equal(80.5, found.Shangpinshuliang);
            Assert.Equal(9.9m, found.Shangpinshoujia);
            Assert.Equal(12.5m, dal.GetBySpbm("6901").Shangpinshoujia);

            dal.DeleteById(sp.Id);
            Assert.Null(dal.GetById(sp.Id));
            Assert.Equal("牙刷", Assert.Single(dal.ListAll()).Shangpinmingcheng);
        }

        [Fact]
        public void CashDeskReceiptAndCheckout()
        {
            SetDal set = new SetDal();
            set.SetValue("地址", "中山路1号");
            set.SetValue("电话", "0871-1234");
            set.SetValue("广告", "欢迎再来");
            AddToCart("牙刷", 12.5m, 2, "支");
            AddToCart("牙膏", 8m, 1, "盒");
            AddToCart("牙线", 3m, 1, "盒");
            GouwucheDAL cart = new GouwucheDAL();
            // ListAll keeps insert order, so index 2 is the third line added, and removing it
            // leaves two lines.
            cart.DeleteById(cart.ListAll()[2].Id);
            Assert.Equal(new[] { "牙刷", "牙膏" }, Array.ConvertAll(cart.ListAll(), g => g.Shangpinmingcheng));

            GetPrintStr print = new GetPrintStr();
            // The total is the sum of price times quantity: 12.5 × 2 + 8 × 1 = 33.
            Assert.Equal(33.0, print.Dedaozongji());
            // With 50 paid, each item line shows name, tab, quantity with unit, price and line
            // total. After the items come the line count with the total, the cash paid and change
            // of 50 − 33 = 17, and last the three settings.
            string receipt = print.Print(50);
            Assert.Contains("牙刷\t2支 12.5 25\n", receipt);
            Assert.Contains("牙膏\t1盒 8 8\n", receipt);
            Assert.Contains("类数: 2\t合计:33元\n", receipt);
            Assert.Contains("付款: 现金    50\n", receipt);
            Assert.Contains("现金找零:   17\n", receipt);
            Assert.Contains("地址：中山路1号\n电话：0871-1234\n欢迎再来", receipt);

            // The sales rows must be written before the cart is emptied. The two rows checked
            // below carry the cart lines' names, prices, quantities and today's date.
            new XiaoshoubiaoDAL().insert();
            cart.Delete();
            Assert.Empty(cart.ListAll());
            // An empty cart totals 0.
            Assert.Equal(0.0, print.Dedaozongji());
            XiaoshoubiaoModel[] sales = new XiaoshoubiaoDAL().ListAll();
            Assert.Equal(2, sales.Length);
            Assert.Equal("牙刷", sales[0].xiaoshoushangpinmingcheng);
            Assert.Equal(12.5m, sales[0].xiaoshoushangpindanjia);
            Assert.Equal(2.0, sales[0].xiaoshoushangpinshuliang);
            Assert.Equal(DateTime.Today, sales[0].xiaoshouriqi);
        }

        [Fact]
        public void SalesTableByDate()
        {
            AddToCart("牙刷", 12.5m, 1, "支");
            new XiaoshoubiaoDAL().insert();
            XiaoshoubiaoDAL dal = new XiaoshoubiaoDAL();
            Assert.Single(dal.ListAll());
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // ListDateAll takes yyyy-MM-dd strings. A range ending today includes today's sale,
            // and a range starting tomorrow finds none.
            Assert.Single(dal.ListDateAll(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd"), today));
            Assert.Empty(dal.ListDateAll(DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), DateTime.Today.AddMonths(1).ToString("yyyy-MM-dd")));
        }

        [Fact]
        public void Settings()
        {
            SetDal dal = new SetDal();
            // A key stored with no value reads as an empty string, while an unknown key gives
            // null. So both named settings are expected to exist on a fresh database.
            Assert.Equal("", dal.GetValue("软件名称"));
            dal.SetValue("软件名称", "诊所收银");
            Assert.Equal("诊所收银", dal.GetValue("软件名称"));
            Assert.Equal("", dal.GetValue("公司名称"));
            Assert.Null(dal.GetValue("没有的设置"));
        }

        [Fact]
        public void ResetEmptiesEachTable()
        {
            new ShangpinkuDAL().Insert(Product("6901", "牙刷", 12.5m));
            new HuifangDAL().Insert(new HuifangModel { Huifangshiji = DateTime.Today, Huanzhexingming = "王五", Zhiliaoyinsheng = " ", Shifuhuifang = " ", Huifangneirong = " ", Beizhu = " " });
            new YuyueziliaoDAL().Insert(new YuyueziliaoModel { Yuyueshijian = DateTime.Today, Xingming = "张三", Xingbie = " ", Nianling = 1, Shenfenzhenghao = " ", Dianhua = " ", Shouji = " ", Shouzhenyishi = " ", Yuzhenleixing = " ", Huanzhelaiyuan = " ", Yiwangbingshi = " ", Beizhu = " " });
            new ZhenzhijiluDAL().Insert(new ZhenzhijiluModel { Yuyueshijian = DateTime.Today, Fuzhenshijian = DateTime.Today, Xingming = " ", Xingbie = " ", Shenfenzhenghao = " ", Dianhua = " ", Shouji = " ", Zhenzhiyishi = " ", Zhenzhileixing = " ", Yiwangbingshi = " ", Zhiliaoqian = " ", Zhiliaohou = " ", Beizhu = " " });
            AddToCart("牙刷", 12.5m, 1, "支");
            new XiaoshoubiaoDAL().insert();

            // Every table filled above is cleared by its own DAL's DeleteAll. The treatment table
            // is then checked through GetById(1), the id its first row gets on a fresh database.
            new ShangpinkuDAL().DeleteAll();
            new HuifangDAL().DeleteAll();
            new YuyueziliaoDAL().DeleteAll();
            new ZhenzhijiluDAL().DeleteAll();
            new XiaoshoubiaoDAL().DeleteAll();
            Assert.Empty(new ShangpinkuDAL().ListAll());
            Assert.Empty(new HuifangDAL().ListAll());
            Assert.Empty(new YuyueziliaoDAL().ListAll());
            Assert.Null(new ZhenzhijiluDAL().GetById(1));
            Assert.Empty(new XiaoshoubiaoDAL().ListAll());
        }
    }
}
