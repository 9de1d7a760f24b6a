using System;
using FreeSql.DataAnnotations;
using talvania.lib.winformcls;

namespace talvania.xnyz.model {
    public class LogRecord {
        /// <summary>
        /// ID
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]
        public int id { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [Column(StringLength = -2)]
        public string content { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime uptime { get; set; }
        /// <summary>
        /// 删除状态
        /// </summary>
        public bool isdel { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 授权邮箱
        /// </summary>
        public string uname { get; set; }

        public LogRecord() {
            //版本
            this.version = config.Load().version;
            //授权邮箱
            this.uname = config.Load().CurrentUser.email;
        }
    }
}
