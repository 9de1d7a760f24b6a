/*
 * Keeps stock records as a single JSON array in tinayan.json and serves them through one lazily
 * created instance, guarded by the same double-checked lock. Nothing is cached between calls: each
 * query reads and deserializes the whole file again, and each change reads the list, edits it in
 * memory and rewrites the whole file. saveStock replaces a record with the same code or appends a
 * new one, delStock drops the first record with a code, and delStocks blanks the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using talvania.lib.winformcls;
using Newtonsoft.Json;

namespace talvania.xnyz.model
{
    /// <summary>
    /// tinayan.json文件操作
    /// </summary>
    public class stocktianyanopt
    {
        private static stocktianyanopt st;
        private string savePath;

        private stocktianyanopt()
        {
            savePath = pathhelper.ConfigPath + @"\tinayan.json";
        }
        /// <summary>
        /// 获取单例
        /// </summary>
        /// <returns></returns>
        public static stocktianyanopt GetInstance()
        {
            //双检锁 提升效率
            if (st == null)
            {
                lock (syncRoot) //安全起见进行加锁
                {
                    if (st == null)
                        st = new stocktianyanopt();
                }
            }

            return st;
        }


        #region 查询
        public System.Data.DataTable getStockDataTable()
        {
            return converthelper._toDataTable(
                JsonConvert.DeserializeObject<List<stock>>(filehelper.ReadFile(savePath, Encoding.UTF8)));
        }

        /// <summary>
        /// 查询股票
        /// </summary>
        /// <returns></returns>
        public List<stock> getStockList()
        {
            List<stock> list =
                JsonConvert.DeserializeObject<List<stock>>(filehelper.ReadFile(savePath, Encoding.UTF8));
            // An empty file, such as the one delStocks leaves, deserializes to null, so this turns
            // it into an empty list and callers never get null.
            if (list == null)
            {
                list = new List<stock>();
            }

            return list;
        }

        #endregion

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="st"></param>
        public void saveStock(stock st)
        {
            string stJson;
            // existStock reads the file once and getStockList reads it again; the old record is
            // removed and the new one appended, so order shifts, e.g. saving B into [A, B, C]
            // gives [A, C, B].
            if (existStock(st.code))
            {
                List<stock> stoks = getStockList();
                stoks.Remove(stoks.Find(a => a.code == st.code));
                stoks.Add(st);
                stJson = JsonConvert.SerializeObject(stoks);
            }
            else
            {
                List<stock> list = getStockList();
                list.Add(st);
                stJson = JsonConvert.SerializeObject(list);
            }

            filehelper.WriteFile(savePath, stJson);
        }

        public int getStockCount()
        {
            return getStockList().Count;
        }

        #endregion

        #region 获取单个股票

        public stock getStock(string codenum)
        {
            // Find returns the first record whose code equals codenum by ordinal string
            // comparison, or null when none matches.
            return getStockList().Find(a => a.code == codenum);
        }

        public bool existStock(string codenum)
        {
            return getStock(codenum) != null;
        }

        public void delStocks()
        {
            string stocksJson = "";
            filehelper.WriteFile(savePath, stocksJson);
        }

        public void delStock(string codenum)
        {
            List<stock> list = getStockList();
            // When no code matches, FirstOrDefault gives null, Remove finds nothing, and the
            // unchanged list is still written back.
            list.Remove(list.Where(P => P.code == codenum).FirstOrDefault());
            string stocksJson = JsonConvert.SerializeObject(list);
            filehelper.WriteFile(savePath, stocksJson);
        }

        #endregion
        private static readonly Object syncRoot = new Object();
    }
}
