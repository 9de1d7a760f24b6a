/*
 * Checks the regression and distribution helpers in excelHelper, and two functions of
 * ExcelFunctionsSoapClient, against spreadsheet results. The helpers receive 4 as their rounding
 * argument, so exact double equality holds; the client's results are rounded here instead.
 */
using System;
using System.Linq;
using talvania.xnyz.cls;
using talvania.xnyz.excel;
using Xunit;

namespace tests
{
    public class ExcelFunctionsTests
    {
        /// <summary>
        /// Reads a property by name through reflection, so the property must exist and hold a
        /// double, or the cast throws.
        /// </summary>
        static double Read(object result, string name)
        {
            return (double)result.GetType().GetProperty(name).GetValue(result);
        }

        static ArrayOfDouble Values(params double[] values)
        {
            var array = new ArrayOfDouble();
            array.AddRange(values);
            return array;
        }

        // The expected numbers are LINEST(y, x^{1,2,3}, TRUE, TRUE) for the same data (ordinary
        // least squares with an intercept), worked out apart from the program, to 4 digits.
        static readonly ArrayOfDouble X = Values(1, 2, 3, 4, 5, 6, 7);
        static readonly ArrayOfDouble Y = Values(3.62, 7.75, 13.2, 21.45, 32.1, 46.65, 64.2);

        [Fact]
        public void LinEstFormsGiveTheSpreadsheetsCoefficientsAndStatistics()
        {
            // The three forms fit degrees 1, 2 and 3, and each name list runs from the highest
            // power down, then the standard errors, then the statistics.
            var first = excelHelper.LinEst(Y, X, 4);
            Assert.Equal(new[] { 9.9443, -12.7814, 1.0873, 4.8626, 0.9436, 5.7535 },
                new[] { "b1", "b0", "se1", "se0", "r2", "sem" }.Select(n => Read(first, n)));

            var second = excelHelper.LinEst2(Y, X, 4);
            Assert.Equal(new[] { 1.3976, -1.2367, 3.99, 0.0653, 0.5348, 0.9332, 0.9995, 0.5988 },
                new[] { "b2", "b1", "b0", "se2", "se1", "se0", "r2", "sem" }.Select(n => Read(second, n)));

            var third = excelHelper.LinEst3(Y, X, 4);
            Assert.Equal(new[] { 0.0772, 0.471, 1.9294, 1.21, 0.015, 0.1819, 0.6469, 0.6412, 0.2208 },
                new[] { "b3", "b2", "b1", "b0", "se3", "se2", "se1", "se0", "sem" }.Select(n => Read(third, n)));
        }

        [Fact]
        public void DistributionFunctionsMatchTheirTablesLocallyAndOverTheWire()
        {
            Assert.Equal(2.2622, excelHelper.T_INV_2T(0.05, 9));
            Assert.Equal(3.8415, excelHelper.CHIINV(0.05, 1, 1));

            using (var client = new ExcelFunctionsSoapClient())
            {
                Assert.Equal(2.2622, Math.Round(client.T_Inv_2T(0.05, 9), 4));
                // Sample deviation of 1 to 5: the mean is 3, the squared deviations sum to 10,
                // dividing by 4 gives 2.5, and its square root is 1.5811.
                Assert.Equal(1.5811, Math.Round(client.StDev_S(Values(1, 2, 3, 4, 5)), 4));
            }
        }
    }
}
