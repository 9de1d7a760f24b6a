/*
 * Wraps user queries and writes over one shared FreeSql instance behind a lazily created
 * singleton. Counts only consider rows whose isdel is false, while the lookups by email or phone
 * match any row. Saving and deleting both stamp uptime and go through the repository's
 * InsertOrUpdate, so deleting sets a flag and keeps the row.
 */
using System;
using FreeSql;
using FreeSql.DataAnnotations;
using talvania.xnyz.cls;
using talvania.lib;
using talvania.lib.winformcls;

namespace talvania.xnyz.model
{
    public class useropt
    {
        //静态变量
        private static IFreeSql fsql = connhelper.getfmsql();
        //私有变量
        private static readonly Object locker = new object();
        private static useropt instance = null;
        /// <summary>
        /// 构造函数封闭，单例模式(此函数不能为公有)
        /// </summary>
        private useropt() { }

        /// <summary>
        /// 获得连接的实例
        /// </summary>
        /// <returns>返回实例</returns>
        public static useropt GetInstance()
        {
            if (instance == null)
            {
                lock (locker)
                {
                    // Checked again inside the lock so two threads that both saw null create only
                    // one instance.
                    if (instance == null)
                    {
                        instance = new useropt();
                    }
                }
            }
            return instance;
        }

        public int getUserCount()
        {
            return converthelper._toInt(fsql.Select<User>().Where(a => a.isdel == false).Count());
        }

        public int getUserCount(string email)
        {
            return converthelper._toInt(fsql.Select<User>().Where(a => a.email == email && a.isdel == false).Count());
        }

        public int getUserCount(string email, string upass)
        {
            return converthelper._toInt(fsql.Select<User>().Where(a => a.email == email && a.upass == upass && a.isdel == false).Count());
        }

        /**
         * 增, 修改
         */
        public User saveUser(User u)
        {
            u.uptime = DateTime.Now;
            return fsql.GetRepository<User>().InsertOrUpdate(u);
        }

        /**
         * 查
         */
        public User getUser(string email, string upass)
        {
            // First yields null when nothing matches, and rows flagged as deleted are not excluded
            // here.
            return fsql.Select<User>().Where(a => a.email == email && a.upass == upass).First();
        }

        /**
         * 查
         */
        public User getUserbyphone(string phone, string upass)
        {
            return fsql.Select<User>().Where(a => a.phone == phone && a.upass == upass).First();
        }

        /// <summary>
        /// 按邮箱获取用户信息
        /// </summary>
        /// <param name="uemail"></param>
        /// <returns></returns>
        public User getUser(string uemail)
        {
            return fsql.Select<User>().Where(a => a.email == uemail).First();
        }

        public void delAll() { }

        /**
         * 删
         */
        public void delUser(string uname)
        {
            // uname is matched against email; a missing user makes this a no-op, otherwise the row
            // is kept and only flagged deleted with a fresh uptime.
            User u = getUser(uname);
            if (u == null) return;
            u.isdel = true;
            u.uptime = DateTime.Now;
            fsql.GetRepository<User>().InsertOrUpdate(u);
        }
    }
}
