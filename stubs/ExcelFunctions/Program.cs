// Stand-in for the Excel-functions SOAP web service that the program's generated client
// (excel.ExcelFunctionsSoap) calls; the service itself can't be had. A small SOAP 1.1 server on
// 127.0.0.1 that answers each operation with what Excel's function of that name computes, using
// MathNet. Each response is written in the namespace that the client's own types give it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.Statistics;

namespace ExcelFunctions
{
    public static class Program
    {
        const string Contract = "https://excel.statcalc.example/";
        const string Stats = "https://excel.stats.example/";
        const string Service = "https://excel.statservice.example/";

        /// <summary>The namespace of each operation's response element, as the client reads it.</summary>
        static readonly Dictionary<string, string> ResponseNamespace = new Dictionary<string, string>
        {
            ["T_Dist"] = Contract, ["T_Inv_2T"] = Contract, ["NormInv"] = Contract, ["CloseAllExcel"] = Contract,
            ["Var"] = Stats, ["StDev"] = Stats,
            ["StDev_S"] = Service, ["LinEst"] = Service, ["LinEst_2"] = Service, ["LinEst_3"] = Service,
        };

        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8733/ExcelFunctions/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("ExcelFunctions listening on " + prefix);
            while (true)
            {
                var context = listener.GetContext();
                try { Answer(context); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            XElement request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = XDocument.Parse(reader.ReadToEnd()).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            string op = request.Name.LocalName;
            string body;
            int status = 200;
            try
            {
                XNamespace ns = ResponseNamespace[op];
                var result = Compute(op, request);
                var response = new XElement(ns + op + "Response");
                if (result != null) response.Add(new XElement(ns + op + "Result", result));
                body = response.ToString(SaveOptions.DisableFormatting);
            }
            catch (Exception ex)
            {
                status = 500;
                body = "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + Escape(ex.Message) + "</faultstring></s:Fault>";
            }
            var bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static string Escape(string text) { return new XText(text).ToString(); }

        static XElement Child(XElement parent, string name) { return parent.Elements().First(e => e.Name.LocalName == name); }

        static double Number(XElement parent, string name) { return double.Parse(Child(parent, name).Value, CultureInfo.InvariantCulture); }

        static bool Flag(XElement parent, string name) { return XmlConvert.ToBoolean(Child(parent, name).Value); }

        static double[] Numbers(XElement parent, string name) { return Child(parent, name).Elements().Select(e => double.Parse(e.Value, CultureInfo.InvariantCulture)).ToArray(); }

        static string Format(double value) { return value.ToString("R", CultureInfo.InvariantCulture); }

        static string Compute(string op, XElement r)
        {
            switch (op)
            {
                case "T_Dist":
                    return Format(Flag(r, "c") ? StudentT.CDF(0, 1, Number(r, "df"), Number(r, "t")) : StudentT.PDF(0, 1, Number(r, "df"), Number(r, "t")));
                case "T_Inv_2T":
                    return Format(StudentT.InvCDF(0, 1, Number(r, "df"), 1 - Number(r, "a") / 2));
                case "NormInv":
                    return Format(Normal.InvCDF(Number(r, "mean"), Number(r, "df"), Number(r, "p")));
                case "Var":
                    return Format(Child(r, "obj").Value.Split(new[] { ',', ';', ' ', '\t', '\n', '[', ']' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).Variance());
                case "StDev":
                    return Format(Numbers(r, "d").StandardDeviation());
                case "StDev_S":
                    return Format(Numbers(r, "s").StandardDeviation());
                case "LinEst":
                case "LinEst_2":
                case "LinEst_3":
                    int terms = op == "LinEst" ? 1 : op[op.Length - 1] - '0';
                    return LinEst(Numbers(r, "y"), Numbers(r, "x"), terms, Flag(r, "con"), Flag(r, "stat"));
                case "CloseAllExcel":
                    return null;
            }
            throw new NotSupportedException(op);
        }

        /// <summary>
        /// Excel's LINEST of y on x, x², … x^terms: the rows of its result array (coefficients from
        /// the highest power down to the intercept; their standard errors; r² and the standard
        /// error of y; F and the residual degrees of freedom; the regression and residual sums of
        /// squares), with #N/A where Excel leaves a cell empty.
        /// </summary>
        public static string LinEst(double[] y, double[] x, int terms, bool constant, bool stats)
        {
            int n = y.Length, columns = terms + 1;
            var a = Matrix<double>.Build.Dense(n, columns, (i, j) => j < terms ? Math.Pow(x[i], terms - j) : (constant ? 1 : 0));
            var yv = Vector<double>.Build.DenseOfArray(y);
            var inverse = constant ? (a.TransposeThisAndMultiply(a)).Inverse()
                : a.SubMatrix(0, n, 0, terms).TransposeThisAndMultiply(a.SubMatrix(0, n, 0, terms)).Inverse();
            var design = constant ? a : a.SubMatrix(0, n, 0, terms);
            var coefficients = inverse * design.TransposeThisAndMultiply(yv);
            var residual = yv - design * coefficients;
            double ssResid = residual.DotProduct(residual);
            double mean = constant ? y.Average() : 0;
            double ssTotal = y.Sum(v => (v - mean) * (v - mean));
            int df = n - design.ColumnCount;
            double sey = Math.Sqrt(ssResid / df);
            var rows = new List<string[]>();
            var coef = Enumerable.Range(0, columns).Select(j => j < terms ? coefficients[j] : (constant ? coefficients[terms] : 0)).Select(Format).ToArray();
            rows.Add(coef);
            if (stats)
            {
                string na = "#N/A";
                rows.Add(Enumerable.Range(0, columns).Select(j => j < terms || constant ? Format(sey * Math.Sqrt(inverse[j, j])) : na).ToArray());
                string[] Row(double first, double second) => new[] { Format(first), Format(second) }.Concat(Enumerable.Repeat(na, columns - 2)).ToArray();
                rows.Add(Row(1 - ssResid / ssTotal, sey));
                rows.Add(Row((ssTotal - ssResid) / terms / (ssResid / df), df));
                rows.Add(Row(ssTotal - ssResid, ssResid));
            }
            return "[" + string.Join(",", rows.Select(row => "[" + string.Join(",", row) + "]")) + "]";
        }
    }
}
