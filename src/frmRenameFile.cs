using System;
using System.Windows.Forms;

namespace SmartSyncP
{
    /// <summary>
    /// Set isfile ("file" or "folder") and currentfilename before showing; read newfilename
    /// after closing: it stays empty unless OK accepted a name.
    /// </summary>
    public partial class frmRenameFile : frmBase
    {
        public string isfile, currentfilename, newfilename = "";

        public frmRenameFile()
        {
            InitializeComponent();
        }

        private void frmRenameFile_Load(object sender, EventArgs e)
        {
            // This is reset on every load, so a reused window never reports a name from an earlier
            // showing.
            this.newfilename = "";
            label1.Text = "Please enter new " + isfile + " name";
            txtboxNewFileName.Text = currentfilename;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.newfilename = txtboxNewFileName.Text.Trim();
            // Whitespace-only input trims to "" and keeps the window open. A later title-bar close
            // then still reports no name.
            if (this.newfilename != "")
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("Please enter a name and try again.", "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtboxNewFileName.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.newfilename = "";
            this.Close();
        }
    }
}
