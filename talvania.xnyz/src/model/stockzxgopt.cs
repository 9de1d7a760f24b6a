/*
 * Serves the logged-in user's watchlist stocks from the database through one lazily created
 * instance, with all calls sharing a static FreeSql connection built in the static constructor.
 * Reads keep only rows whose email matches the current user in config and whose isdel is false.
 * Deleting is soft: the row's isdel flag is set and the row is written back. saveStock,
 * updatePrice and updateColor report null input or exceptions through echohelper instead of
 * throwing.
 */
using FreeSql;
using talvania.lib.winformcls;
using talvania.xnyz.cls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace talvania.xnyz.model
{
    /// <summary>
    /// 自选股数据库操作类
    /// </summary>
    public class stockzxgopt
    {
        private static readonly object lockObj = new object();
        static IFreeSql fsql = default;
        private static stockzxgopt instance = default;
        static stockzxgopt()
        {
            fsql = (IFreeSql)connhelper.getfmsql();
        }
        private stockzxgopt()
        {
        }
        public static stockzxgopt GetInstance()
        {
            // Double-checked locking: the outer check skips the lock once the instance exists, and
            // the inner check stops two threads that both passed the first check from each
            // creating one.
            if (instance == null)
            {
                lock (lockObj)
                {
                    if (instance == null)
                        instance = new stockzxgopt();
                }
            }
            return instance;
        }
        public DataTable getStockDataTable()
        {
            DataTable dt = fsql.Select<stock>().Where(a=>a.email == config.Load().CurrentUser.email && a.isdel == false).ToDataTable(a => new
            {
                a.Id,
                a.code,
                a.name,
                a.pinyin,
                a.cprice,
                a.industry,
                a.YoyNi,
                a.Roe2015,
                a.Roe2016,
                a.Roe2017,
                a.Roe2018,
                a.Roe2019,
                a.RoeCv,
                a.ipo,
                a.scolor
            });
            // Sorting the view and copying it with ToTable returns a new table already ordered by
            // name.
            dt.DefaultView.Sort = "name asc";
            return dt.DefaultView.ToTable();
        }
        public List<stock> getStockList()
        {
            // The name ordering is applied in memory after the rows are loaded.
            return fsql.Select<stock>().Where(a => a.email == config.Load().CurrentUser.email && a.isdel == false).ToList().OrderBy(x =>x.name).ToList();
        }
        public void saveStock(stock st)
        {
            if (st == null)
            {
                echohelper.cmdError("保存的stock不能为null");
                return;
            }
            try
            {
                // Clearing isdel means saving a soft-deleted stock again brings it back into the
                // user's list.
                st.isdel = false;
                // A stock with no owner email is assigned to the current user, so it shows up in
                // that user's reads.
                if (st.email._isNullOrEmpty()) st.email = config.Load().CurrentUser.email;
                fsql.GetRepository<stock>().InsertOrUpdate(st);
            }
            catch (Exception e)
            {
                echohelper.cmdFatal(e, "");
            }
        }

        public void updatePrice(List<stock> stlist)
        {
            if (stlist == null)
            {
                echohelper.cmdError("更新的List<stock>不能为null");
                return;
            }
            try
            {
                // Only the cprice column is written for each stock in the list; its other columns
                // are left unchanged.
                fsql.Update<stock>().SetSource(stlist).Set(a => a.cprice).ExecuteAffrows();
            }
            catch (Exception e)
            {
                echohelper.cmdFatal(e, "");
            }
        }

        public stock getStock(int id)
        {
            // First yields null when no row has this id, which delStock checks before marking the
            // row.
            return fsql.Select<stock>().Where(a => a.Id == id).First();
        }

        public void delStock(int id)
        {
            stock st = getStock(id);
            if (st == null)
                return;
            st.isdel = true;
            fsql.GetRepository<stock>().InsertOrUpdate(st);
        }

        public int getStockCount()
        {
            // Counts every row, including other users' and soft-deleted ones, unlike
            // getMyStockCount.
            return fsql.Select<stock>().Count()._toInt();
        }

        public int getMyStockCount()
        {
            return fsql.Select<stock>().Where(a => a.email == config.Load().CurrentUser.email && a.isdel == false).Count()._toInt();
        }
        public void updateColor(int id,string color)
        {
            if (id._isNullOrEmpty())
            {
                echohelper.cmdError("updateColor的id不能为null");
                return;
            }
            try
            {
                // If no row has this id, st is null and the resulting exception is reported by the
                // catch below.
                var st = getStock(id);
                st.scolor = color;
                fsql.GetRepository<stock>().InsertOrUpdate(st);
            }
            catch (Exception e)
            {
                echohelper.cmdFatal(e, "");
            }
        }
    }
}
