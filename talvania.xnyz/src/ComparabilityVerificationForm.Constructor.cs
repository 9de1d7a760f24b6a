/*
 * Builds the form for one comparability report, starts the shared waiting indicator, loads the
 * configuration and current user, and keeps the passed report for later loading and saving.
 */
using talvania.lib.winformctr;

namespace talvania.xnyz
{ 
    public partial class ComparabilityVerificationForm : jBase     
    {
        talvania.xnyz.model.mReport mReport;

        public ComparabilityVerificationForm(talvania.xnyz.model.mReport mr)
        {
            InitializeComponent();

            qWaiting.Start(null);

            qWaiting.Message = "验证方案加载中，请稍后...";

            Config = (talvania.xnyz.model.config.configmodel)talvania.xnyz.model.config.Load();

            _user = (talvania.xnyz.model.User)Config.CurrentUser;

            this.Text = "可比性验证（参比系统）" + jBase.myversion;
            mReport = mr;//详细方案
        }
    }
}
