/*
 * Plain data holder for a product record: an Id, six strings, two decimals of which only
 * Shangpinjinjia may be null, and two double quantities. It carries no logic.
 */
namespace EvreNix.Model
{
    public class ShangpinkuModel
    {
        public int Id { get; set; }

        public string Shangpinbianma { get; set; }

        public string Shangpinmingcheng { get; set; }

        public string Shangpindanwei { get; set; }

        public string Shangpinguige { get; set; }

        public string Shangpinxinghao { get; set; }

        public decimal? Shangpinjinjia { get; set; }

        public decimal Shangpinshoujia { get; set; }

        public double Shangpinshuliang { get; set; }

        public double Shangpinbaojing { get; set; }

        public string Shangpinbeizhu { get; set; }
    }
}
