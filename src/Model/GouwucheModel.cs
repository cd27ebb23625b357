/*
 * Plain data holder for one cart row; Riqi and Danjia are nullable, so either may be absent.
 */
using System;

namespace EvreNix.Model
{
    public class GouwucheModel
    {

        public int Id { get; set; }

        public DateTime? Riqi { get; set; }

        public string Shangpinmingcheng { get; set; }

        public decimal? Danjia { get; set; }

        public double Shuliang { get; set; }

        public string Danwei { get; set; }
    }
}
