/*
 * Reads and writes the application settings as JSON in setup.json under pathhelper.ConfigPath, and
 * builds a license label from the stored user. Load deserializes the file into a configmodel on
 * every call, or returns a new configmodel with its constructor defaults when the file does not
 * exist; Save serializes a configmodel back to the same path. The version and dig properties are
 * computed, so they are written to the JSON but not read back.
 */
using talvania.lib.winformcls;
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace talvania.xnyz.model {

    public class config {
        /// <summary>
        /// Set once by the static constructor before any member of config runs; Load and Save both
        /// depend on it.
        /// </summary>
        private static readonly string _path;
        /// <summary>
        /// 获取系统配置
        /// </summary>
        public static configmodel Load() {
            // Returned only when there is no settings file; Newtonsoft also runs the configmodel
            // constructor when deserializing, so keys missing from the JSON keep the constructor
            // defaults.
            configmodel m = new configmodel();
            if (File.Exists(_path)) {
                m = Newtonsoft.Json.JsonConvert.DeserializeObject<configmodel>(filehelper.ReadFile(_path, Encoding.UTF8));
            }
            return m;
        }
        /// <summary>
        /// 保存系统配置
        /// </summary>
        public static void Save(configmodel m) {
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(m);
            filehelper.WriteFile(_path, json);
        }
        /// <summary>
        /// 获取授权信息
        /// </summary>
        public static string getLicense() {
            string result = "内测版";
            timehelper.Duration(DateTime.Now, Load().CurrentUser.exp);
            // The result has the form 授权：email 内测版, where the trailing label comes from result.
            return "授权：" + Load().CurrentUser.email + " " + result;
        }


        public class configmodel {
            private string _ccode;
            private bool _default_login_emial = false;
            private bool _logInfo = false;
            private bool _taskInfo = false;
            private bool _errInfo = false;
            private bool _autostart = false;

            private int _lastTabIndex = 0;
            private User _u = new User();
            /// <summary>
            /// Default of 4 digits, shared by DecimalDigits and its read-only alias dig.
            /// </summary>
            private int _digits = 4;

            /// <summary>
            /// These assignments override the field initializers, so a new configuration starts
            /// with 错误信息 and 自动启动 on and the other flags off.
            /// </summary>
            public configmodel() {
                CurrentUser = new User();
                错误信息 = true;
                普通信息 = false;
                任务信息 = false;
                默认邮箱登陆 = false;
                自动启动 = true;
            }
            public User CurrentUser {
                get { return _u; }
                set {
                    _u = value;
                }
            }


            public string ccode {
                get { return _ccode; }
                set {
                    _ccode = value;
                }
            }

            /// <summary>
            /// 默认邮箱登陆
            /// </summary>
            public bool 默认邮箱登陆 {
                get { return _default_login_emial; }
                set {
                    _default_login_emial = value;
                }
            }

            /// <summary>
            /// 普通信息
            /// </summary>
            public bool 普通信息 {
                get { return _logInfo; }
                set {
                    _logInfo = value;
                }
            }
            /// <summary>
            /// 任务信息
            /// </summary>
            public bool 任务信息 {
                get { return _taskInfo; }
                set {
                    _taskInfo = value;
                }
            }
            /// <summary>
            /// 错误信息
            /// </summary>
            public bool 错误信息 {
                get { return _errInfo; }
                set {
                    _errInfo = value;
                }
            }

            /// <summary>
            /// 自动启动
            /// </summary>
            public bool 自动启动 {
                get { return _autostart; }
                set {
                    _autostart = value;
                }
            }
            public int lastTabIndex {
                get { return _lastTabIndex; }
                set {
                    _lastTabIndex = value;
                }
            }
            public int DecimalDigits {
                get { return _digits; }
                set {
                    _digits = value;
                }
            }
            /// <summary>
            /// Has no setter, so a value for it in setup.json is ignored on load.
            /// </summary>
            public int dig {
                get { return _digits; }
            }

            public string version {
                // Taken from the running assembly, so a version stored in setup.json has no
                // effect.
                get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
            }
        }

        static config() {
            // Builds the settings file path with a backslash separator.
            _path = $"{pathhelper.ConfigPath}\\setup.json";
        }
    }
}
