/*
 * Plain data holder with an Id, three strings and the bool shifushanchu; it has no logic.
 */
namespace EvreNix.Model
{
    public class caozuoyuan
    {
        public int Id { get; set; }
       
        public string caozuoyuanmingcheng { get; set; }
       
        public string caozuoyuanzhenshixingming { get; set; }
       
        public string caozuoyuanmima { get; set; }
       
        public bool shifushanchu { get; set; }
    }
}
