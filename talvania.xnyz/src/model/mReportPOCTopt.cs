/*
 * Provides FreeSql data access for two report entities, mReportPOCT and mReportLOBLOD. Each opt
 * class is a lazily built singleton that holds one static IFreeSql from connhelper.getfmsql(),
 * created when the class is first used. Callers get the instance, then save, load by id or mark a
 * row deleted. Delete reads the row through get and writes it back with the same repository call
 * that save uses.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using talvania.xnyz.cls;
using System;
using System.Linq;

namespace talvania.xnyz.model
{
    public class mReportPOCTopt
    {
        /// <summary>
        /// The static constructor assigns this before GetInstance can run, so the lock never sees
        /// null.
        /// </summary>
        private static readonly object lockObj;
        private static IFreeSql fsql;
        private static mReportPOCTopt instance;
        private mReportPOCTopt()
        {
        }

        public static mReportPOCTopt GetInstance()
        {
            // The outer test skips the lock once the instance exists. The inner test stops two
            // threads that both passed the outer test from each building an instance.
            if (instance == null)
            {
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        instance = new mReportPOCTopt();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// InsertOrUpdate uses the primary key to decide between adding and overwriting, and
        /// returns the entity.
        /// </summary>
        public mReportPOCT save(mReportPOCT u)
        {
            return FreeSqlDbContextExtensions.GetRepository<mReportPOCT>(fsql, null).InsertOrUpdate(u);
        }

        public mReportPOCT get(int id)
        {
            return fsql.Select<mReportPOCT>().Where(a => a.id == id).First();
        }

        /// <summary>
        /// Soft delete: the row stays, flagged isdel with uptime set to now. The loaded id makes
        /// the write-back update that same row.
        /// </summary>
        public void delmReport(int id)
        {
            mReportPOCT mreportpoct = get(id);
            ((mBase)mreportpoct).isdel = true;
            ((mBase)mreportpoct).uptime = DateTime.Now;
            FreeSqlDbContextExtensions.GetRepository<mReportPOCT>(fsql, null).InsertOrUpdate(mreportpoct);
        }

        static mReportPOCTopt()
        {
            lockObj = new object();
            fsql = connhelper.getfmsql();
        }
    }

    public class mReportLOBLOD : mBase
    {
        private int idValue;

        private string lobConclusion;

        /// <summary>
        /// The low word is 1 with scale 1, so the default is 1 / 10 = 0.1.
        /// </summary>
        private decimal lobClaim = new decimal(1, 0, 0, false, (byte)1);

        private string lobData0 = "";

        private string lobData1 = "";

        public mReportLOBLOD()
        {
        }

        /// <summary>
        /// This is an identity primary key, so the database assigns id on insert.
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]
        public int id
        {
            get
            {
                return idValue;
            }
            set
            {
                idValue = value;
            }
        }

        public decimal LOB厂家声明
        {
            get
            {
                return lobClaim;
            }
            set
            {
                lobClaim = value;
            }
        }

        [Column(StringLength = -2)]
        public string Datas_LOB0
        {
            get
            {
                return lobData0;
            }
            set
            {
                lobData0 = value;
            }
        }

        public string LOB验证结论
        {
            get
            {
                return lobConclusion;
            }
            set
            {
                lobConclusion = value;
            }
        }

        [Column(StringLength = -2)]
        public string LobData1
        {
            get
            {
                return lobData1;
            }
            set
            {
                lobData1 = value;
            }
        }
    }

    public class mReportLOBLODopt
    {
        /// <summary>
        /// Field initializers run in textual order, so lockObj and fsql exist before any
        /// GetInstance call.
        /// </summary>
        private static readonly object lockObj = new object();

        private static IFreeSql fsql = (IFreeSql)GetFreeSql();

        private static mReportLOBLODopt instance;

        private mReportLOBLODopt()
        {
        }

        public static mReportLOBLODopt GetInstance()
        {
            if (instance == null)
            {
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        instance = new mReportLOBLODopt();
                    }
                }
            }
            return instance;
        }

        public mReportLOBLOD save(mReportLOBLOD u)
        {
            return FreeSqlDbContextExtensions.GetRepository<mReportLOBLOD>(fsql, null).InsertOrUpdate(u);
        }

        public mReportLOBLOD get(int id)
        {
            return fsql.Select<mReportLOBLOD>().Where(a => a.id == id).First();
        }

        /// <summary>
        /// This is the same soft delete as in mReportPOCTopt.delmReport.
        /// </summary>
        public void delmReport(int id)
        {
            mReportLOBLOD mreportlodlod = get(id);
            ((mBase)mreportlodlod).isdel = true;
            ((mBase)mreportlodlod).uptime = DateTime.Now;
            FreeSqlDbContextExtensions.GetRepository<mReportLOBLOD>(fsql, null).InsertOrUpdate(mreportlodlod);
        }

        internal static object GetFreeSql()
        {
            return connhelper.getfmsql();
        }
    }
}
