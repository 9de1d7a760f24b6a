/*
 * Carries a deletion flag and a last-update time; the time starts at the current local time when
 * the object is built, and both values can be set freely later.
 */
namespace talvania.xnyz.ctr
{
    using System;

    public class mComboBoxBase
    {
        private bool isdelValue;
        private DateTime uptimeValue;

        public mComboBoxBase()
        {
            this.uptimeValue = DateTime.Now;
        }

        public DateTime uptime
        {
            get
            {
                return this.uptimeValue;
            }
            set
            {
                this.uptimeValue = value;
            }
        }

        public bool isdel
        {
            get
            {
                return this.isdelValue;
            }
            set
            {
                this.isdelValue = value;
            }
        }
    }
}
