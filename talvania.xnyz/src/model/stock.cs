using System;
using System.Windows.Forms;
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{
    /// <summary>
    /// One record in the stock list. Instances are compared by reference in the accessor's list
    /// operations, since no equality members are defined here.
    /// </summary>
    public class stock
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Column(IsPrimary = true)] public int Id { get; set; }

        /// <summary>
        /// 股票代码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 股票名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 股票代码全拼
        /// </summary>
        public string pinyin { get; set; }

        /// <summary>
        /// 收盘价
        /// </summary>
        public double cprice { get; set; }

        /// <summary>
        /// 行业
        /// </summary>
        public string industry { get; set; }

        /// <summary>
        /// 归属母公司净利润(亿元)
        /// </summary>
        public double YoyNi { get; set; }

        /// <summary>
        /// 2014年加权净资产收益率(%)
        /// </summary>
        public double Roe2015 { get; set; }

        /// <summary>
        /// 2015年加权净资产收益率(%)
        /// </summary>
        public double Roe2016 { get; set; }

        /// <summary>
        /// 2016年加权净资产收益率(%)
        /// </summary>
        public double Roe2017 { get; set; }

        /// <summary>
        /// 2017年加权净资产收益率(%)
        /// </summary>
        public double Roe2018 { get; set; }

        /// <summary>
        /// 2018年加权净资产收益率(%)
        /// </summary>
        public double Roe2019 { get; set; }

        /// <summary>
        /// The return properties run from Roe2015 to Roe2019, each paired with the year given in
        /// its summary.
        /// </summary>
        public double RoeCv { get; set; }

        /// <summary>
        /// 上市日期
        /// </summary>
        public DateTime ipo { get; set; }

        /// <summary>
        /// 详细抽样计划
        /// </summary>
        [Column(StringLength = -2)]
        public string stplan { get; set; }

        /// <summary>
        /// json格式的抽样计划
        /// </summary>
        [Column(StringLength = -2)]
        public string stplanjson { get; set; }
        /// <summary>
        /// email
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool isdel { get; set; }
        /// <summary>
        /// 股票颜色
        /// </summary>
        public string scolor { get; set; }
    }
}
