/*
 * Holds one Yuyueziliao record as plain properties backed by private fields, with nothing
 * validated, converted or derived. [Serializable] lets formatter-based .NET serialization write
 * the private fields by name, so renaming a field breaks data saved earlier.
 */
using System;

namespace EvreNix.Model
{
    /// <summary>
    /// 预约资料
    /// </summary>
    [Serializable]
    public class YuyueziliaoModel
    {
        /// <summary>
        /// Id is a plain int, so a new object has Id 0 until one is set.
        /// </summary>
        private int _id;
        /// <summary>
        /// Yuyueshijian is nullable, so a record can carry no time at all. Null is distinct from
        /// DateTime.MinValue, and readers must check HasValue before using Value.
        /// </summary>
        private DateTime? _yuyueshijian;
        /// <summary>
        /// The string fields start as null, not as empty strings, until they are set.
        /// </summary>
        private string _xingming;
        private string _xingbie;
        /// <summary>
        /// Nianling is nullable for the same reason: an unknown age is null, not 0.
        /// </summary>
        private int? _nianling;
        private string _shenfenzhenghao;
        private string _dianhua;
        private string _shouji;
        private string _shouzhenyishi;
        private string _yuzhenleixing;
        private string _huanzhelaiyuan;
        private string _yiwangbingshi;
        private string _beizhu;

        /// <summary>
        /// 序列号
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 预约时间
        /// </summary>
        public DateTime? Yuyueshijian
        {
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
        /// 首诊医师
        /// </summary>
        public string Shouzhenyishi
        {
            get { return _shouzhenyishi; }
            set { _shouzhenyishi = value; }
        }

        /// <summary>
        /// 预诊类型
        /// </summary>
        public string Yuzhenleixing
        {
            get { return _yuzhenleixing; }
            set { _yuzhenleixing = value; }
        }

        /// <summary>
        /// 患者来源
        /// </summary>
        public string Huanzhelaiyuan
        {
            get { return _huanzhelaiyuan; }
            set { _huanzhelaiyuan = value; }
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
        /// 备注
        /// </summary>
        public string Beizhu
        {
            get { return _beizhu; }
            set { _beizhu = value; }
        }
    }
}
