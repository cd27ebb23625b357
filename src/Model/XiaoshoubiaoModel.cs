/*
 * Holds one sales record: an id, an optional sale date, a product name, a unit price and a
 * quantity. Each value is stored in a private field behind a plain get/set property with no
 * checks.
 */
using System;

namespace EvreNix.Model
{
    /// <summary>
    /// 销售表
    /// </summary>
    public class XiaoshoubiaoModel
    {
        private int _Id;
       /// <summary>
       /// Nullable, so a record may carry no sale date.
       /// </summary>
       private DateTime? _xiaoshouriqi;
        private string _xiaoshoushangpinmingcheng;
        private decimal _xiaoshoushangpindanjia;
        /// <summary>
        /// Quantity is double while the price is decimal, so a line total needs an explicit cast,
        /// for example price * (decimal)quantity.
        /// </summary>
        private double _xiaoshoushangpinshuliang;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// 销售日期
        /// </summary>
        public DateTime? xiaoshouriqi
        {
            get { return _xiaoshouriqi; }
            set { _xiaoshouriqi = value; }
        }
        /// <summary>
        /// 销售商品名称
        /// </summary>
        public string xiaoshoushangpinmingcheng
        {
            get { return _xiaoshoushangpinmingcheng; }
            set { _xiaoshoushangpinmingcheng = value; }
        }
        /// <summary>
        /// 销售商品单价
        /// </summary>
        public decimal xiaoshoushangpindanjia
        {
            get { return _xiaoshoushangpindanjia; }
            set { _xiaoshoushangpindanjia = value; }
        }
        /// <summary>
        /// 商品销售数量
        /// </summary>
        public double xiaoshoushangpinshuliang
        {
            get { return _xiaoshoushangpinshuliang; }
            set { _xiaoshoushangpinshuliang = value; }
        }
    }
}
