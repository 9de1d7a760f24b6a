/*
 * Maps a user row for FreeSql, with a database-assigned key, a unique index on email, a
 * soft-delete flag and profile fields that get defaults when the object is built.
 */
using System;
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{
    /**
     * user实体
     */
    [Index("uk_email", nameof(email), true)]
    public class User
    {
        /// <summary>
        /// Identity primary key, so the database assigns it on insert.
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]
        public int id { get; set; }

        public string email { get; set; }

        public string upass { get; set; }

        public string phone { get; set; }

        public bool isvip { get; set; } = true;

        /// <summary>
        /// Defaults to 720 days after the object is constructed, by local time.
        /// </summary>
        public DateTime exp { get; set; } = DateTime.Now.AddDays(720);

        public DateTime uptime { get; set; } = DateTime.Now;

        public bool isdel { get; set; } = false;

        public string term { get; set; } = "实习生"; //学期

        public string Education { get; set; } = "大专";//学历

        public string Hospital { get; set; } = "某某某某某附属中心医院检验科";//单位

        public string Name { get; set; }//姓名

        public string level { get; set; } = "见习检验师";//等级
}
}
