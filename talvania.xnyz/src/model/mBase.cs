/*
 * Base model with a modification time, set to the local clock when the object is constructed, and
 * a deletion flag that starts false.
 */
using System;

namespace talvania.xnyz.model
{
    public class mBase
    {
        public mBase()
        { }
        private DateTime _uptime = DateTime.Now;
        public DateTime uptime
        {
            set { _uptime = value; }
            get { return _uptime; }
        }
        private bool _isdel;
        public bool isdel
        {
            set { _isdel = value; }
            get { return _isdel; }
        }
    }
}
