/*
 * Holds an integer key and two strings as plain get/set properties with no checks, and is marked
 * Serializable so the runtime's serializers accept it.
 */
using System;


namespace EvreNix.Model
{
    [Serializable]
    public class SysSet
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _mingcheng;
        public string MingCheng
        {
            get { return _mingcheng; }
            set { _mingcheng = value; }
        }

        private string _zhi;
        public string Zhi
        {
            get { return _zhi; }
            set { _zhi = value; }
        }
    }
}
