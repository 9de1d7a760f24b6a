/*
 * Reads and writes instrument rows through one shared FreeSql connection. The class is a lazily
 * created singleton. Saves stamp the update time and let the repository choose between insert and
 * update. Deleting one instrument sets its delete flag, while clearing the table removes rows
 * outright. The counts and the current user's DataTable leave out flagged rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace talvania.xnyz.model
{
    public class mInstrumentopt
    {

        //freesql连接
        static IFreeSql freeSql = talvania.xnyz.cls.connhelper.getfmsql();

        #region 设置单例模式
        private static readonly object _locker = new object();
        private static mInstrumentopt _instance = null;
        private mInstrumentopt() { }
        public static mInstrumentopt GetInstance()
        {
            // This first check skips the lock once the instance exists.
            if (_instance == null)
                lock (_locker)
                {
                    // Checked again inside the lock because another thread may have created the
                    // instance while this one waited.
                    if (_instance == null)
                        _instance = new mInstrumentopt();
                }

            return _instance;
        }
        #endregion

        /// <summary>
        /// 取仪器数量
        /// </summary>
        /// <returns></returns>
        public int getInstrumentCount()
        {
            // Counts every unflagged row across all users.
            return talvania.lib.winformcls.converthelper._toInt(freeSql.Select<mInstrument>().Where(a => a.isdel == false).Count());
        }

        /// <summary>
        /// 取仪器数量
        /// </summary>
        /// <param name="name"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public int getInstrumentCount(string name , int uid)
        {
            // Counts unflagged rows that match the name exactly and belong to user uid, for
            // example to test a name before saving.
            return (int)talvania.lib.winformcls.converthelper._toInt(freeSql.Select<mInstrument>()
                .Where(a => a.Instrument_name == name && a.isdel == false && a.userid == uid).Count());
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public mInstrument saveInstrument(mInstrument u)
        {
            // Stamped before saving, so both inserts and updates record the time.
            u.uptime = DateTime.Now;
            // The repository picks insert or update by the primary key and returns the entity.
            return freeSql.GetRepository<mInstrument>().InsertOrUpdate(u);
        }

        /// <summary>
        /// 取出获
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public mInstrument getInstrument(int id)
        {
            // Flagged rows are included here because there is no isdel filter.
            return freeSql.Select<mInstrument>().Where(a => a.Id == id).First();
        }


        /// <summary>
        /// 取出数量
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public long countUser(string name)
        {
            // Unlike the two-argument count, this matches the name across every user.
            return freeSql.Select<mInstrument>().Where(a => a.Instrument_name == name && a.isdel == false).Count();
        }


        /// <summary>
        /// 删除所有
        /// </summary>
        /// <returns></returns>
        public void delAll()
        {
            try
            {
                // The predicate Id != 0 matches every identity-keyed row, and the rows are
                // physically removed, flagged ones too.
                freeSql.GetRepository<mInstrument>().Delete(a => a.Id != 0);
            } catch (Exception ex)
            {
                // The exception goes to cmdFatal and is not rethrown.
                talvania.lib.winformcls.echohelper.cmdFatal(ex,"",true);
            }
            
        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        public void delInstrument(int id)
        {
            // Soft delete: the row is loaded, flagged, restamped and saved, so it stays in the
            // table but leaves the filtered queries.
            var user = getInstrument(id);
            user.isdel = true;
            user.uptime = DateTime.Now;
            freeSql.GetRepository<mInstrument>().InsertOrUpdate(user);
        }


        /// <summary>
        /// 取用户数据dt
        /// </summary>
        /// <returns></returns>
        public DataTable getInstrumentDataTable()
        {
            // Limited to the current user from config.Load(), projecting four columns for display.
            DataTable dt = freeSql.Select<mInstrument>().Where(a => a.userid == config.Load().CurrentUser.id && a.isdel == false).ToDataTable(a => new { a.Id, a.Instrument_name, a.Instrument_code, a.Instrument_principal });
            dt.DefaultView.Sort = "id asc";
            // ToTable copies the rows in the view's sorted order into a new table.
            return dt.DefaultView.ToTable();

        }
    }
}
