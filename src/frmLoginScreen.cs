using System;
using System.Windows.Forms;

namespace SmartSyncP
{
    /// <summary>
    /// The program's first window. Closing it ends the program; while frmSync is open it is
    /// hidden, and setFresh shows it again when the user logs off.
    /// </summary>
    public partial class frmLoginScreen : frmBase
    {
        public frmLoginScreen()
        {
            InitializeComponent();
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            string sEmailid = txtboxEmail.Text.Trim();
            // Only the email is trimmed, so a password with leading or trailing spaces is sent and
            // stored as typed.
            if (sEmailid == "" || txtboxPassword.Text == "")
            {
                MessageBox.Show("Please enter your email and password.", "Log In", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The reply is UserID|UserName|DomainName|ftpUserID|ftpPassword|AccountType|
            // FilesUploadedCount|FilesSharedCount|TotalSpace|SpaceUsed|LastPaymentDoneOn|DueDate|
            // UserActive|LastloggonDate|Lastloggonip, and empty when the login is refused.
            string[] account = RemoteConnection.RequestResponse(RemoteConnection.Validatelogin, sEmailid + "," + txtboxPassword.Text).Split('|');
            // An empty refusal splits into one field, so any count other than 15 is a failure.
            if (account.Length != 15)
            {
                MessageBox.Show("Login failed. Please check your email and password and try again.", "Log In Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Every successful login builds a new frmSync and a new frmAccountInformation.
            frmSync ofrmSync = new frmSync();
            ofrmSync.pFile_UserID = account[0];
            ofrmSync.pFile_UserName = account[1];
            ofrmSync.DomainName = account[2];
            ofrmSync.ftpUserID = account[3];
            ofrmSync.ftpPassword = account[4];
            ofrmSync.AccountType = account[5];
            ofrmSync.FilesUploadedCount = account[6];
            ofrmSync.FilesSharedCount = account[7];
            ofrmSync.TotalSpace = account[8];
            ofrmSync.SpaceUsed = account[9];
            ofrmSync.LastPaymentDoneOn = account[10];
            ofrmSync.DueDate = account[11];
            ofrmSync.UserActive = account[12];
            ofrmSync.LastloggonDate = account[13];
            ofrmSync.Lastloggonip = account[14];
            ofrmSync.pFile_Emailid = sEmailid;
            ofrmSync.pFile_Password = txtboxPassword.Text;
            // This gives frmSync the login window, which it can show again through setFresh.
            ofrmSync.ofrmLoginScreen = this;
            ofrmSync.ofrmAccountInformation = new frmAccountInformation();
            ofrmSync.Show();
        }

        public void setFresh()
        {
            // Only the password is cleared, so the email stays filled in for the next login.
            txtboxPassword.Text = "";
            this.Show();
        }
    }
}
