/*
 * Plain data holder for a single record: an int Id, a nullable date Huifangshiji and five string
 * fields. Each is exposed through a get/set property with no validation and no change
 * notification.
 */
namespace EvreNix.Model
{
    using System;

    /// <summary>
    /// Marks the type for runtime serializers such as BinaryFormatter, which copy the private
    /// fields below.
    /// </summary>
    [Serializable]
    public class HuifangModel
    {
        /// <summary>
        /// Stays 0 on a freshly created model; the edit window loads existing records by an id
        /// passed to it separately.
        /// </summary>
        private int _id;
        /// <summary>
        /// Nullable so a record can carry no date at all; HuiFangEditUI presets today's date for
        /// new entries.
        /// </summary>
        private DateTime? _huifangshiji;
        /// <summary>
        /// This and the other string fields default to null rather than empty on a new model, so
        /// code that reads them must allow null.
        /// </summary>
        private string _huanzhexingming;
        private string _zhiliaoyinsheng;
        private string _huifangneirong;
        private string _shifuhuifang;
        private string _beizhu;

        public string Beizhu
        {
            get
            {
                return this._beizhu;
            }
            set
            {
                this._beizhu = value;
            }
        }

        public DateTime? Huifangshiji
        {
            get
            {
                return this._huifangshiji;
            }
            set
            {
                this._huifangshiji = value;
            }
        }

        public string Huanzhexingming
        {
            get
            {
                return this._huanzhexingming;
            }
            set
            {
                this._huanzhexingming = value;
            }
        }

        public string Huifangneirong
        {
            get
            {
                return this._huifangneirong;
            }
            set
            {
                this._huifangneirong = value;
            }
        }

        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string Shifuhuifang
        {
            get
            {
                return this._shifuhuifang;
            }
            set
            {
                this._shifuhuifang = value;
            }
        }

        public string Zhiliaoyinsheng
        {
            get
            {
                return this._zhiliaoyinsheng;
            }
            set
            {
                this._zhiliaoyinsheng = value;
            }
        }
    }
}
