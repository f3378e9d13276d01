using System;
using System.Windows.Forms;

namespace SmartSyncP
{
    /// <summary>
    /// Set domainURL, userid, filename, SharedType ("", "0", "1" or "2") and SharedLink before
    /// showing; after closing SharedType holds the chosen code: "0" Remove Sharing, "1" Share as
    /// Private, "2" Share as Public, or "" when the window was not closed with OK.
    /// </summary>
    public partial class frmFileShare : frmBase
    {
        public string domainURL, userid, filename, SharedType, SharedLink;

        public frmFileShare()
        {
            InitializeComponent();
        }

        private void frmFileShare_Load(object sender, EventArgs e)
        {
            lblFileName.Text = filename;
            txtboxSharedLink.Text = domainURL + SharedLink;
            rdoSharePrivate.Checked = SharedType == "1";
            rdoSharePublic.Checked = SharedType == "2";
            rdoRemoveSharing.Checked = SharedType != "1" && SharedType != "2";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SharedType = rdoSharePrivate.Checked ? "1" : rdoSharePublic.Checked ? "2" : "0";
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFileShare_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                SharedType = "";
            }
        }
    }
}
