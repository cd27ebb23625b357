/*
 * Builds receipt output from every row of the Gouwuche table and reads four settings through
 * SetDal. Dedaozongji returns only the summed line totals. Print also lays out a text receipt with
 * the date, item lines, payment, change, address, phone and the advertising text. Each call
 * queries the table afresh, so results reflect the cart at call time.
 */
using System;
using System.Linq;
using System.Text;
namespace EvreNix.Dal
{
    public class GetPrintStr
    {
        //导出第二联
        public double Dedaozongji()
        {
            double zongji = 0;
            SetDal setdal = new SetDal();
            //整理打印字符串
            StringBuilder outStr = new StringBuilder();
            string gongsimingchen = setdal.GetValue("公司名称");
            string gongsidizhi = setdal.GetValue("地址");
            string gongsitelephone = setdal.GetValue("电话");
            string guanggao = setdal.GetValue("广告");
            //查询购物车
            System.Data.DataTable dt = SqlHelper.ExecuteDataTable("select * from Gouwuche");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Rows[i]["Shangpinmingcheng"].ToString();
                string price = dt.Rows[i]["Danjia"].ToString();
                string num = dt.Rows[i]["Shuliang"].ToString();
                // Price and quantity are read as strings and parsed with the current culture, so
                // an empty or non-numeric cell, including a null column, throws FormatException.
                // Example: Danjia 2.5 and Shuliang 4 give a total of 10.
                double total = Convert.ToDouble(price) * Convert.ToDouble(num);
                string danwei = dt.Rows[i]["Danwei"].ToString();
                outStr.Append(name + "\t\t" + num + danwei + price + "\t" + total + "\n");
                zongji += total;
            }

            outStr.Append("-----------------------------------------------------\n");
            outStr.Append("数量: " + dt.Rows.Count + "\t\t合计:" + zongji + "元\n");
            // Returns the sum over all rows, or 0 for an empty cart.
            return zongji;
        }
        //导出第一联
        public string Print(double fk)
        {
            double zongji = 0;
            SetDal setdal = new SetDal();
            //整理打印字符串
            StringBuilder outStr = new StringBuilder();
            string gongsimingchen = setdal.GetValue("公司名称");
            string gongsidizhi = setdal.GetValue("地址");
            string gongsitelephone = setdal.GetValue("电话");
            string guanggao = setdal.GetValue("广告");
            outStr.Append("\n");
            outStr.Append("\n");
            outStr.Append("-------------\n");
            outStr.Append("日期:" + DateTime.Now.ToShortDateString() + "\n");
            outStr.Append("-------------\n");
            outStr.Append("项目\t数量 单价小计\n");
            //查询购物车
            System.Data.DataTable dt = SqlHelper.ExecuteDataTable("select * from Gouwuche");
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                string name = dt.Rows[i]["Shangpinmingcheng"].ToString();
                string price = dt.Rows[i]["Danjia"].ToString();
                string num = dt.Rows[i]["Shuliang"].ToString();
                double total = Convert.ToDouble(price) * Convert.ToDouble(num);
                string danwei = dt.Rows[i]["Danwei"].ToString();
                // Each item line reads name, a tab, quantity with its unit, then unit price and
                // line total separated by spaces.
                outStr.Append(name + "\t" + num + danwei + " " + price + " " + total + "\n");
                zongji += total;
            }
            outStr.Append("-------------\n");
            outStr.Append("类数: " + dt.Rows.Count + "\t合计:" + zongji + "元\n");
            outStr.Append("付款: 现金    " + fk + "\n");
            // Change is payment minus total with no check, so underpayment prints a negative
            // value: fk 20 against zongji 23.5 prints -3.5.
            outStr.Append("现金找零:   " + (fk - zongji) + "\n");
            outStr.Append("-------------\n");
            outStr.Append("地址：" + gongsidizhi + "\n");
            outStr.Append("电话：" + gongsitelephone + "\n");
            outStr.Append(guanggao);
            outStr.Append("\n");
            outStr.Append("\n");
            outStr.Append("\n");
            return outStr.ToString();
        }
    }
}
