/*
 * Holds one record as plain mutable state: each public property reads and writes its own private
 * backing field with no validation, conversion or change notification, so any value, including
 * null for the string and nullable members, is stored as given. The class is serializable and has
 * a public parameterless constructor, so instances can be created empty and filled property by
 * property. Only three fields start with a value other than their type's default.
 */
using System;
using System.Windows;

namespace EvreNix.Model
{
    /// <summary>
    /// The attribute marks the type for runtime serialization, so the private backing fields below,
    /// with their current values, are what gets written and read back.
    /// </summary>
    [Serializable]//序列化
    public class ZhenzhijiluModel
    {
        private int _id;
        private DateTime? _yuyueshijian;
        private string _xingming;
        private string _xingbie;
        /// <summary>
        /// Starts as 0 rather than null, so a new record reports Nianling as 0 with HasValue true
        /// until a caller assigns null explicitly.
        /// </summary>
        private int? _nianling = 0;
        private string _shenfenzhenghao;
        private string _dianhua;
        private string _shouji;
        private string _zhenzhiyishi;
        private string _zhenzhileixing;
        private string _yiwangbingshi;
        private string _zhiliaoqian;
        private string _zhiliaohou;
        /// <summary>
        /// Same pattern as the age field: a fresh record holds decimal zero here, not null.
        /// </summary>
        private decimal? _bencifeiyong = 0;
        private DateTime? _fuzhenshijian;
        /// <summary>
        /// Starts as the string "1" instead of null; the setter keeps whatever is later assigned,
        /// so this value lasts only until it is overwritten.
        /// </summary>
        private string _zhiliaoqiantupian = "1";
        private string _beizhu;

        /// <summary>
        /// Leaves every field at its initializer, so a fresh instance has Id 0, null dates and
        /// strings, and the three preset values above.
        /// </summary>
        public ZhenzhijiluModel() { }

        /// <summary>
        /// 序列号
        /// </summary>
        public int Id
        {
            // Id is a non-nullable int, so an unset record and one whose Id really is 0 both read
            // back as 0.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 预约时间
        /// </summary>
        public DateTime? Yuyueshijian
        {
            // Nullable, so a record can exist without this time; it reads back null until
            // assigned.
            get { return _yuyueshijian; }
            set { _yuyueshijian = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Xingming
        {
            get { return _xingming; }
            set { _xingming = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string Xingbie
        {
            get { return _xingbie; }
            set { _xingbie = value; }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        public int? Nianling
        {
            get { return _nianling; }
            set { _nianling = value; }
        }

        /// <summary>
        /// 身份证号码
        /// </summary>
        public string Shenfenzhenghao
        {
            get { return _shenfenzhenghao; }
            set { _shenfenzhenghao = value; }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public string Dianhua
        {
            get { return _dianhua; }
            set { _dianhua = value; }
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Shouji
        {
            get { return _shouji; }
            set { _shouji = value; }
        }

        /// <summary>
        /// 诊治医师
        /// </summary>
        public string Zhenzhiyishi
        {
            get { return _zhenzhiyishi; }
            set { _zhenzhiyishi = value; }
        }


        /// <summary>
        /// 诊治类型
        /// </summary>
        public string Zhenzhileixing
        {
            get { return _zhenzhileixing; }
            set { _zhenzhileixing = value; }
        }

        /// <summary>
        /// 以往病史
        /// </summary>
        public string Yiwangbingshi
        {
            get { return _yiwangbingshi; }
            set { _yiwangbingshi = value; }
        }
        /// <summary>
        /// 治疗前
        /// </summary>
        public string Zhiliaoqian
        {
            get { return _zhiliaoqian; }
            set { _zhiliaoqian = value; }
        }

        /// <summary>
        /// 治疗后
        /// </summary>
        public string Zhiliaohou
        {
            get { return _zhiliaohou; }
            set { _zhiliaohou = value; }
        }

        /// <summary>
        /// 本次费用
        /// </summary>
        public decimal? Bencifeiyong
        {
            get { return _bencifeiyong; }
            set { _bencifeiyong = value; }
        }

        /// <summary>
        /// 复诊时间
        /// </summary>
        public DateTime? Fuzhenshijian
        {
            // Like the other date, this stays null unless a caller sets it.
            get { return _fuzhenshijian; }
            set { _fuzhenshijian = value; }
        }

        /// <summary>
        /// 治疗前图片
        /// </summary>
        public string Zhiliaoqiantupian
        {
            get { return _zhiliaoqiantupian; }
            set { _zhiliaoqiantupian = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        public string Beizhu
        {
            get { return _beizhu; }
            set { _beizhu = value; }
        }

    }
}
