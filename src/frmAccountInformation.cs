using System;
using System.Windows.Forms;

namespace SmartSyncP
{
    /// <summary>
    /// frmSync sets these values and opens the same window again and again, so they are shown
    /// each time it becomes visible.
    /// </summary>
    public partial class frmAccountInformation : frmBase
    {
        /// <summary>
        /// These are copied into the labels only when the form turns visible. Changing them while
        /// it is shown changes nothing on screen until it is hidden and shown again.
        /// </summary>
        public string UserName, Emailid, AccountType, FilesUploadedCount, FilesSharedCount, TotalSpace, SpaceUsed,
            LastPaymentDoneOn, DueDate, UserActive, LastloggonDate, Lastloggonip;

        public frmAccountInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs once per instance, so a reused window would keep old values. This event also
        /// fires on hiding, hence the check.
        /// </summary>
        private void frmAccountInformation_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                lblUserName.Text = UserName;
                lblEmailid.Text = Emailid;
                lblAccountType.Text = AccountType;
                lblFilesUploadedCount.Text = FilesUploadedCount;
                lblFilesSharedCount.Text = FilesSharedCount;
                lblTotalSpace.Text = TotalSpace;
                lblSpaceUsed.Text = SpaceUsed;
                lblLastPaymentDoneOn.Text = LastPaymentDoneOn;
                lblDueDate.Text = DueDate;
                lblUserActive.Text = UserActive;
                lblLastloggonDate.Text = LastloggonDate;
                lblLastloggonip.Text = Lastloggonip;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
