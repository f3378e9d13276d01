/*
 * Asks the user what to do when an uploaded file's name already exists on the server, and stores
 * the answer in sResult as "Skip", "Replace" or "Partial" before closing. Callers set fname, ofile
 * and nfile before the form loads, then read sResult once it closes.
 */
using System;
using System.Windows.Forms;

namespace SmartSyncP
{
    public partial class frmFileAlreadyExist : frmBase
    {
        public string fname, ofile, nfile, sResult;

        public frmFileAlreadyExist()
        {
            InitializeComponent();

        }

        private void FileAlreadyExist_Load(object sender, EventArgs e)
        {
            // Pressing Enter chooses Replace.
            this.AcceptButton = btnReplace;
            lblFileName.Text = fname;
            lblOldFile.Text = ofile;
            lblNewFile.Text = nfile;
            // Defaults to Skip, so closing the window without clicking a button counts as Skip.
            this.sResult = "Skip";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.sResult = "Skip";
            this.Close();
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            this.sResult = "Replace";
            this.Close();
        }

        private void btnAppend_Click(object sender, EventArgs e)
        {
            this.sResult = "Partial";
            this.Close();
        }

        private void FileAlreadyExist_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void lblAppend_Click(object sender, EventArgs e)
        {

        }

    }
}
