/*
 * Reads and writes mReport records through one process-wide instance that shares a static FreeSql
 * connection. It counts, loads a single record with all its related report tables, lists an
 * instrument's records as a DataTable, saves, and deletes. Deleting loads the record through
 * getmReport and writes it back flagged as deleted, so the row stays in the table but drops out of
 * the count and the list.
 */
using System;
using System.Diagnostics;
using System.Linq;
using FreeSql;
using System.Data;
using talvania.lib.winformcls;
using talvania.xnyz.cls;
using static talvania.xnyz.model.mReport;

namespace talvania.xnyz.model
{
    public class mReportOpt
    {
        #region 单例对象    
        private static readonly object m_mutex = new object();
        // 不需要用  volatile ， 用volatile 来修饰类的静态成员，相当于告诉编译器不需要静态优化。        
        private static IFreeSql freeSql = connhelper.getfmsql(); 
        private static mReportOpt instance;
        private mReportOpt() { }
        public static mReportOpt GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops a
            // thread that waited on the lock from creating a second instance.
            if (instance == null)
            {
                // 当第一个线程运行到这里时，此时会对locker对象 "加锁"，  
                // 当第二个线程运行该方法时，首先检测到locker对象为"加锁"状态，该线程就会挂起等待第一个线程解锁    
                // lock语句运行完之后（即线程运行完之后）会对该对象"解锁"    
                lock (m_mutex)
                {
                    // 如果类的实例不存在则创建，否则直接返回    
                    if (instance == null)
                    {
                        instance = new mReportOpt();

                    }
                }
            }
            return instance;
        }
        #endregion

        public int getmBaseCount()
        {
            // Rows flagged isdel are not counted.
            return converthelper._toInt(freeSql.Select<mReport>().Where(a => a.isdel == false).Count());
        }
        public mReport savemReportInfo(mReport m)
        {
            // A record without mType is not written, and the caller receives null.
            if (externhelper._isNullOrEmpty(m.mType))
            {
                return null;
            }
            m.uptime = DateTime.Now;
            return freeSql.GetRepository<mReport>().InsertOrUpdate(m);
        }
        public mReport getmReport(int id)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // First yields null when no row has this id, which delmReportInfo checks for.
            var m = freeSql.Select<mReport>().Include(a => a.mInstrument).Include(a => a.mReportJMD)
                .Include(a => a.mReportZQDA).Include(a => a.mReportZQDB).Include(a => a.mReportXX)
                .Include(a => a.mReportKBGFW).Include(a => a.mReportFHL).Include(a => a.mReportKBX)
                .Include(a => a.mReportJCX).Include(a => a.mReportZQDC).Include(a => a.mReportCKQJ)
                .Include(a => a.mReportKBX2).Include(a => a.mReportPOCT).Include(a => a.mReportLOBLOD)
                .Where(a => a.id == id).First();
            echohelper.cmdNormal("getmReport,耗时:" + timehelper.StopWatch(sw));
            return m;
        }
        public DataTable getReportInfoDataTable(int instru_id)
        {
            // The mInstrument column joins the instrument name and MoKuai with a space, and xmName
            // joins mName and mNameEnglish the same way.
            DataTable dt = freeSql.Select<mReport>().Include(a => a.mInstrument).Where(a => a.isdel == false && a.mInstrument.Id == instru_id)
                .ToDataTable(a => new { a.id, mInstrument = a.mInstrument.Instrument_name + $" {a.MoKuai}", xmName = a.mName + $" {a.mNameEnglish}", a.mType, a.mConclusion, a.mOperator, a.planstatus, a.plantime });
            dt.DefaultView.Sort = "id";
            // ToTable copies the rows in view order, so the caller receives them sorted by id.
            return dt.DefaultView.ToTable();
        }
        public void delmReportInfo(int id)
        {
            mReport m = getmReport(id);
            if (m == null)
            {
                echohelper.cmdError("获取mReport失败！");
                return;
            }
            // Soft delete: the row is kept with the flag set and its timestamp refreshed.
            m.isdel = true;
            m.uptime = DateTime.Now;
            freeSql.GetRepository<mReport>().InsertOrUpdate(m);
        }
    }
}
