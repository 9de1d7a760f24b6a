/*
 * Wraps statistical calculations for the application's analysis code, together with a factory for
 * its database connection. The inverse t and chi-square values are computed locally with
 * MathNet.Numerics. Regression fits and closing Excel go to a SOAP service: each call creates its
 * own ExcelFunctionsSoapClient and disposes it in a finally block, so no client is shared between
 * calls. The regression methods flatten the service's bracketed text into a comma list and map it
 * by position onto an anonymous object. The connhelper class decrypts an embedded connection
 * string and builds a FreeSql MySQL instance from it.
 */
using FreeSql;
using talvania.lib.winformcls;
using System;
using System.Windows.Forms;

namespace talvania.xnyz.cls
{
    public class excelHelper
    {
        /// <summary>
        /// Two-tailed inverse Student t with location 0 and scale 1, so p is split across both
        /// tails: p = 0.05 asks for the 0.975 quantile. The result passes through
        /// converthelper._toDouble with dig.
        /// </summary>
        static public double T_INV_2T(double p, double fd, int dig = 4)
        {
            return converthelper._toDouble(MathNet.Numerics.Distributions.StudentT.InvCDF(0, 1, fd, 1 - p / 2.0), dig);
        }

        /// <summary>
        /// Divides p by level before taking the upper quantile. With p = 0.05 and level = 1 this is
        /// the 0.95 chi-square quantile for df; with level = 2 it is the 0.975 quantile.
        /// </summary>
        static public double CHIINV(double p, double df, int level, int dig = 4)
        {
            return converthelper._toDouble(MathNet.Numerics.Distributions.ChiSquared.InvCDF(df, 1 - p / level), dig);
        }

        public static void Close()
        {
            talvania.xnyz.excel.ExcelFunctionsSoapClient soap = null;
            // The finally block disposes the client even when CloseAllExcel throws, and the
            // exception still reaches the caller.
            try
            {
                soap= new talvania.xnyz.excel.ExcelFunctionsSoapClient();
                soap.CloseAllExcel();
            }
            finally
            { 
                if(soap!=null)soap.Dispose();
            }


       
        }


        /// <summary>
        /// 回归分析（excel函数一个维度）
        /// </summary>
        /// <param name="y"></param>
        /// <param name="x"></param>
        /// <param name="dig"></param>
        /// <returns></returns>
        public static object LinEst(talvania.xnyz.excel.ArrayOfDouble y, talvania.xnyz.excel.ArrayOfDouble x, int dig)
        {

            talvania.xnyz.excel.ExcelFunctionsSoapClient soap = null ;
            object arr = null;
            try
            {
                soap = new talvania.xnyz.excel.ExcelFunctionsSoapClient();
                var tt = soap.LinEst(y, x, true, true);

                // The service returns its result matrix as bracketed text, so brackets are removed
                // to leave one flat comma list, read row by row.
                tt = tt.Replace("[", "");
                tt = tt.Replace("]", "");

                // Positions are fixed: coefficient row, standard-error row, then r2 and sem. For
                // example, "[[2,1],[0.1,0.2],[0.9,0.3]]" gives b1=2, b0=1, se1=0.1, se0=0.2,
                // r2=0.9, sem=0.3. Fewer than six fields throws IndexOutOfRangeException, after
                // which the finally block still disposes the client.
                var p1 = converthelper._toDouble(tt.Split(',')[0], dig);
                var p2 = converthelper._toDouble(tt.Split(',')[1], dig);
                var p3 = converthelper._toDouble(tt.Split(',')[2], dig);
                var p4 = converthelper._toDouble(tt.Split(',')[3], dig);
                var p5 = converthelper._toDouble(tt.Split(',')[4], dig);
                var p6 = converthelper._toDouble(tt.Split(',')[5], dig);
                // An anonymous type is returned as object, so callers reach the fields only
                // through reflection, dynamic or serialization.
                arr = new
                {
                    b1 = p1,
                    b0 = p2,
                    se1 = p3,
                    se0 = p4,
                    r2 = p5,
                    sem = p6
                };
            }
            finally
            { 
                if(soap!=null)soap.Dispose();
            }
                 return arr;
        }

        /// <summary>
        /// 回归分析（excel函数一个维度）
        /// </summary>
        /// <param name="y"></param>
        /// <param name="x"></param>
        /// <param name="dig"></param>
        /// <returns></returns>
        public static object LinEst2(talvania.xnyz.excel.ArrayOfDouble y, talvania.xnyz.excel.ArrayOfDouble x, int dig)
        {

            talvania.xnyz.excel.ExcelFunctionsSoapClient soap = null;
            object arr = null;
            try
            {
                soap = new talvania.xnyz.excel.ExcelFunctionsSoapClient();
                var tt = soap.LinEst_2(y, x, true, true);
                tt = tt.Replace("[", "");
                tt = tt.Replace("]", "");

                // Eight fields are read. Coefficients come highest index first (b2, b1, b0), with
                // their standard errors in the same order, then r2 and sem.
                var p1 = converthelper._toDouble(tt.Split(',')[0], dig);
                var p2 = converthelper._toDouble(tt.Split(',')[1], dig);
                var p3 = converthelper._toDouble(tt.Split(',')[2], dig);
                var p4 = converthelper._toDouble(tt.Split(',')[3], dig);
                var p5 = converthelper._toDouble(tt.Split(',')[4], dig);
                var p6 = converthelper._toDouble(tt.Split(',')[5], dig);
                var p7 = converthelper._toDouble(tt.Split(',')[6], dig);
                var p8 = converthelper._toDouble(tt.Split(',')[7], dig);
                arr = new
                {
                    b2 = p1,
                    b1 = p2,
                    b0 = p3,
                    se2 = p4,
                    se1 = p5,
                    se0 = p6,
                    r2 = p7,
                    sem = p8
                };
            }
            finally
            {
                if (soap != null) soap.Dispose();
            }
                return arr;
        }

        /// <summary>
        /// 回归分析（excel函数2个维度）
        /// </summary>
        /// <param name="y"></param>
        /// <param name="x"></param>
        /// <param name="dig"></param>
        /// <returns></returns>
        public static object LinEst3(talvania.xnyz.excel.ArrayOfDouble y, talvania.xnyz.excel.ArrayOfDouble x, int dig)
        {

            talvania.xnyz.excel.ExcelFunctionsSoapClient soap = null;
            object arr = null;
            try
            {
                soap = new talvania.xnyz.excel.ExcelFunctionsSoapClient();
                var tt = soap.LinEst_3(y, x, true, true);
                tt = tt.Replace("[", "");
                tt = tt.Replace("]", "");

                // Ten fields are read: b3 through b0, then se3 through se0, then r2 and sem, in
                // that order.
                var p1 = converthelper._toDouble(tt.Split(',')[0], dig);
                var p2 = converthelper._toDouble(tt.Split(',')[1], dig);
                var p3 = converthelper._toDouble(tt.Split(',')[2], dig);
                var p4 = converthelper._toDouble(tt.Split(',')[3], dig);
                var p5 = converthelper._toDouble(tt.Split(',')[4], dig);
                var p6 = converthelper._toDouble(tt.Split(',')[5], dig);
                var p7 = converthelper._toDouble(tt.Split(',')[6], dig);
                var p8 = converthelper._toDouble(tt.Split(',')[7], dig);
                var p9 = converthelper._toDouble(tt.Split(',')[8], dig);
                var p10 = converthelper._toDouble(tt.Split(',')[9], dig);

                arr = new
                {
                    b3 = p1,
                    b2 = p2,
                    b1 = p3,
                    b0 = p4,
                    se3 = p5,
                    se2 = p6,
                    se1 = p7,
                    se0 = p8,
                    r2 = p9,
                    sem = p10
                };

            }
            finally
            {
                if (soap != null) soap.Dispose();
            }
                  return arr;
        }

        /// <summary>
        /// 不以"-"开头的字符串前面加上"-"，以"-"开头的原样返回
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static string forumla(string b)
        {
            // An empty string becomes "-". A string that already starts with "-" comes back
            // unchanged and is not negated a second time.
            if (!b.StartsWith("-"))
            {
              return  "-" + b;
            }
            return b;
        } 

        /// <summary>
        /// 离群值检验
        /// </summary>
        /// <param name="myArray"></param>
        /// <returns>-1，数据少于5个
        /// </returns>
        public static double Dixon(double[] myArray)
        {
            double g;
            double v, k1, k11;


            // Five values are the minimum, and -1 is also returned when no extreme passes the test
            // below.
            if (myArray.Length < 5)
                return -1;


            // Array.Sort reorders the caller's array in place, so callers see it sorted
            // afterwards.
            Array.Sort(myArray);

            v = myArray[myArray.Length - 1] - myArray[0];
            k1 = myArray[1] - myArray[0];
            k11 = myArray[myArray.Length - 1] - myArray[myArray.Length - 2];

            g = -1;
            // Each end gap is compared with the full range. For {1,2,3,4,10}, the range is 9, the
            // low gap 1/9 fails and the high gap 6/9 passes, so 10 is returned. The high end is
            // checked second and wins if both pass. If all values are equal, 0/0 is NaN, both
            // tests fail and -1 is returned.
            if (k1 / v >= 1d / 3)
            {
                g = myArray[0];
            }
            if (k11 / v >= 1d / 3)
            {
                g = myArray[myArray.Length - 1];
            }
            return g;
        }


        public static double DIFF(double d1, double cb, int dig = 4)
        {
            double d;
            d = 0;
            try
            {
                // Relative deviation from cb: d1 = 10.5 and cb = 10 give 0.05.
                d = converthelper._toDouble(Math.Abs(d1 - cb) / cb, dig);
            }
            catch (Exception ex)
            {
                // Any exception is handed to echohelper.cmdFatal and the method then returns 0.
                echohelper.cmdFatal(ex, "", true);
            }
            return d;
        }
    }

        
}

namespace talvania.xnyz.cls
{
    public class connhelper
    {
        public static string getconn() {
            // Decrypts the embedded cipher text with crypthelper.DecryptData on every call.
            // Nothing is cached.
            return talvania.lib.winformcls.crypthelper.DecryptData("QBNd04GlS/iBdEmMBJ/LPA3w+9l1CORR4ypa6gsLOncwPgp53niBv0WlquelABWb3MhstSI6Py2/Zlz/MR/NLmUhf5yWQF2/EfHvkpc72QhCFvmGssJIMMSOkpLxxkEH8XG6zQV9xjUsI7s7emQWKAgE/Te8YvCEm1GY9+Ht+Vgl9JhMogbRCipVwkYvaObxa/9Xg++PDzq+svgLv7Itb7mSVyeilxaUdJgz5JpIctHGN8E2AlOmq6zQOuJ6BCN66kV8RRclfQbjdhrTt0SPoRXniTdGpgzY7T64B4dBhgSSTEi14UBtKaU0JKNNVkTdXEr4mwgYWAJ8lEoPSOmb8TVEBhH0jDl3nGKA4s6FS3UAs7sFQwlOiecIeynI0Q5q1ugUGDl5aYUr/ofjjWG92RHR0QX69b9uEkftuvo2S2XcrRdCq53AKoZQqDn2mo6Xv4FH5u0fLJvBR2O76XtFnLjMkGGPVrDswQUIs2W2WptTzdSiyJnHT9LrJ5fs9H3yy55zPvO4Fb6Fra0YTDFWWrHQiE2wuCFazZdOCh3/ipS/MU5vn0Q9fV82o1B/PFlqetQ+dPDq4PROM+V9Me/gWPqmO01XgElNAO91KZzFOgH7A5kkixmdk8hvusmDDVv5L+Twd5eLfm+b/Xg==");
         }
         
        public static IFreeSql getfmsql() {
            // Each call builds a new IFreeSql, which the caller owns.
            FreeSqlBuilder __builder = new FreeSqlBuilder().UseConnectionString(DataType.MySql, getconn());

           
            
             
            // With UseAutoSyncStructure(false), FreeSql does not create or alter tables to match
            // entity classes.
            return __builder.UseAutoSyncStructure(false).Build();
        }

    }

}
