/*
 * Provides one lazily created shared object that stores, removes and lists mComboBox entries
 * through a single static FreeSql connection. Saving inserts text only when its type has no
 * undeleted entry with that text yet. Deleting removes the first row matching the type and text,
 * and listing returns every text of a type in descending order.
 */
namespace talvania.xnyz.ctr
{
    using FreeSql;
    using talvania.lib.winformcls;
    using talvania.xnyz.cls;
    using System;
    using System.Collections;

    public class mComboBoxopt
    {
        private static readonly object syncRoot = new object();
        private static IFreeSql fsql = connhelper.getfmsql();
        private static mComboBoxopt instance;

        private mComboBoxopt()
        {
        }

        /// <summary>
        /// Checks outside the lock to skip locking once the object exists, then checks again inside
        /// so racing threads still build only one object; the loop returns on its first pass.
        /// </summary>
        public static mComboBoxopt GetInstance()
        {
            object lockObject = syncRoot;
            while (true)
            {
                if (instance == null)
                {
                    lock (lockObject)
                    {
                        if (instance == null)
                        {
                            instance = new mComboBoxopt();
                        }
                    }
                }
                return instance;
            }
        }

        public int getComboBoxCount(string name, mComboBox.emType tp)
        {
            // Rows flagged isdel are not counted, so a deleted text can be saved again.
            return converthelper._toInt(fsql.Select<mComboBox>().Where(a => (a.DropDownStr == name) && ((int) a.mType == (int) tp) && (a.isdel == false)).Count());
        }

        public mComboBox saveComboBox(mComboBox m)
        {
            // The caller's object gets a new uptime even when nothing is saved.
            m.uptime = DateTime.Now;
            var mm = new mComboBox();
            if (externhelper._isNullOrEmpty(m.DropDownStr) == false)
            {
                if (this.getComboBoxCount(m.DropDownStr, m.mType) == 0)
                {
                    m.uptime = DateTime.Now;
                    mm = fsql.GetRepository<mComboBox>().InsertOrUpdate(m);
                }
            }
            // Empty or duplicate text yields a fresh empty mComboBox rather than null.
            return mm;
        }

        public int deleteComboBox(mComboBox.emType ty, string dds)
        {
            // Ignores isdel, so flagged rows are matched and removed too; returns 0 when nothing
            // matches.
            var list = fsql.Select<mComboBox>().Where(a => ((int) a.mType == ((int) ty)) && (a.DropDownStr == dds)).First();
            int num = 0;
            if (list != null)
            {
                num = fsql.GetRepository<mComboBox>().Delete(list);
            }
            return num;
        }

        public string[] getComboBoxStrings(mComboBox.emType ty)
        {
            var list = fsql.Select<mComboBox>().Where(a => (int) a.mType == ((int) ty)).OrderByDescending<string>(a => a.DropDownStr).ToList();
            ArrayList list2 = new ArrayList();
            for (int i = 0; i < list.Count; i++)
            {
                list2.Add(list[i].DropDownStr);
            }
            if (list2.Count > 0)
            {
                return (string[]) list2.ToArray(typeof(string));
            }
            return new string[0];
        }
    }
}
