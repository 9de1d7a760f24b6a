/*
 * Provides one lazily created shared object for saving, loading and soft-deleting AssayReport
 * rows. Every call goes through a static FreeSql connection taken from connhelper when the class
 * is first used.
 */
using FreeSql;
using talvania.xnyz.cls;
using System;
using System.Linq;

namespace talvania.xnyz.model
{
    public class mReportKBXopt
    {
        private static readonly object locker = new object();
        private mReportKBXopt() { }
        private static mReportKBXopt _m_instance;
        private static IFreeSql m_instance = connhelper.getfmsql();
        public static mReportKBXopt GetInstance()
        {
            // The outer check skips the lock once the instance exists, and the inner check stops
            // two racing threads from each creating one.
            if (_m_instance == null)
            {
                lock (locker)
                {
                    if (_m_instance == null)
                    {
                        _m_instance = new mReportKBXopt();
                    }
                }
            }
            return _m_instance;
        }

        #region 增删改查


        /// <summary>
        /// 添加或修改数据
        /// </summary>
        /// <param name="u">值</param>
        /// <returns></returns>
        public AssayReport save(AssayReport u)
        {
            return m_instance.GetRepository<AssayReport>().InsertOrUpdate(u);
        }

        /// <summary>
        /// 按id查询数据
        /// </summary>
        public AssayReport get(int id)
        {
            return m_instance.Select<AssayReport>().Where(a => a.id == id).First();
        }

        /// <summary>
        /// The row is flagged deleted and restamped, not removed, and the id must exist because get
        /// returns null for a missing row.
        /// </summary>
        public void delmReport(int id)
        {
            AssayReport um = get(id);
            um.isdel = true;
            um.uptime = DateTime.Now;
            m_instance.GetRepository<AssayReport>().InsertOrUpdate(um);
        }
        #endregion
    }
}
