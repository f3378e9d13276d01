using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SmartSyncP.Tests
{
    [Collection("services")]
    public class LoginTests
    {
        readonly Services services;

        public LoginTests(Services services)
        {
            this.services = services;
        }

        [Fact]
        public void LogInOpensTheMainWindowWithTheCloudFiles()
        {
            File.WriteAllText(Path.Combine(services.CloudFolder, "login.txt"), "hello\n");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();

                Assert.True(sync.Visible);
                Assert.Equal("Cloud Giant - Manage My Files", sync.Text);
                // The login screen is hidden, not closed: it is still among the open forms.
                Assert.False(Application.OpenForms.OfType<frmLoginScreen>().Single().Visible);
                Assert.Contains("login.txt", Services.Listed(sync));
                // Equal tops mean the toolbar buttons sit on one row.
                Assert.Equal(Ui.Field<ToolStripButton>(sync, "btnUploadFile").Bounds.Top, Ui.Field<ToolStripButton>(sync, "btnHelp").Bounds.Top);
            });
        }

        [Fact]
        public void LoadingTheMainWindowWritesTheShellRegistryEntry()
        {
            // Removed first so that only loading the main window can make the assertion pass.
            // Passing false means a missing key does not throw.
            Registry.ClassesRoot.DeleteSubKeyTree(@"*\shell\Araxis Merge", false);
            Ui.Run(() => Services.LogIn());
            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(@"*\shell\Araxis Merge\command"))
                Assert.Equal(@"C:\abcd.exe %1", command.GetValue(""));
        }

        [Fact]
        public void ARefusedOrIncompleteLogInShowsAMessageAndOpensNothing()
        {
            Ui.Run(() =>
            {
                frmLoginScreen login = new frmLoginScreen();
                login.Show();
                TextBox txtboxEmail = Ui.Field<TextBox>(login, "txtboxEmail"), txtboxPassword = Ui.Field<TextBox>(login, "txtboxPassword");
                Button btnLogIn = Ui.Field<Button>(login, "btnLogIn");

                txtboxEmail.Text = Services.Email;
                txtboxPassword.Text = "wrong";
                // The answer is set up before the click because the message box is modal and would
                // block the click.
                Func<string> said = Ui.AnswerMessageBox("OK");
                btnLogIn.PerformClick();
                Assert.Equal("Log In Failed", said());

                // An empty password is expected to give a different message from a wrong one.
                txtboxPassword.Text = "";
                said = Ui.AnswerMessageBox("OK");
                btnLogIn.PerformClick();
                Assert.Equal("Log In", said());

                Assert.Empty(Application.OpenForms.OfType<frmSync>());
                Assert.True(login.Visible);
            });
        }

        [Fact]
        public void LogOffAsksAndYesGoesBackToTheLoginScreen()
        {
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                frmLoginScreen login = Application.OpenForms.OfType<frmLoginScreen>().Single();

                Func<string> said = Ui.AnswerMessageBox("No");
                Ui.Call(sync, "btnLogOff_Click", null, EventArgs.Empty);
                Assert.Equal("Log Off Cloud Apps", said());
                Assert.True(sync.Visible);
                Assert.False(login.Visible);

                said = Ui.AnswerMessageBox("Yes");
                Ui.Call(sync, "btnLogOff_Click", null, EventArgs.Empty);
                Assert.Equal("Log Off Cloud Apps", said());
                // Closing and hiding the main window are both accepted.
                Assert.True(sync.IsDisposed || !sync.Visible);
                Assert.True(login.Visible);
                Assert.Equal("", Ui.Field<TextBox>(login, "txtboxPassword").Text);

                // Logging in again after logging off must work.
                Assert.True(Services.LogIn().Visible);
            });
        }

        [Fact]
        public void LogOffDuringAnUploadStopsItAndTheProgramGoesOn()
        {
            string file = Path.Combine(Path.GetTempPath(), "log off " + Guid.NewGuid().ToString("N") + ".bin");
            // 64 MB, so the upload is still running when the log off comes. The wait below is for
            // the "Backuped" status shown while it runs.
            File.WriteAllBytes(file, new byte[64 * 1024 * 1024]);
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                Ui.Call(sync, "ProcessSelectedFilesToUpload", new[] { file }, true);
                Assert.True(Ui.Pump(() => Ui.Field<DataTable>(sync, "dtProcessing").Rows[0]["CStatus"].ToString().Contains("Backuped")));

                Ui.AnswerMessageBox("Yes");
                Ui.Call(sync, "btnLogOff_Click", null, EventArgs.Empty);
                // Keeps pumping messages for the given span so the stopped transfer can wind down.
                Ui.Pump(() => false, 3);
                Assert.True(Application.OpenForms.OfType<frmLoginScreen>().Single().Visible);
                Assert.False(Ui.Field<Thread>(sync, "threadProcessingFTPFile").IsAlive);
            });
            // A server copy shorter than 64 MB shows the upload was stopped, not finished.
            Assert.True(new FileInfo(Path.Combine(services.CloudFolder, Path.GetFileName(file))).Length < 64 * 1024 * 1024);
        }

        [Fact]
        public void AccountInformationShowsTheAccountWithTheSharedFilesCountFromTheServices()
        {
            string records;
            using (WebClient client = new WebClient())
            {
                // The count comes from the service's own answer, so records added by other tests
                // don't break it. The reply is records split by '#' and ended by '$', and a bare
                // "$" counts as 0.
                client.UploadString("http://localhost:8080/services/ShareResources.aspx", "1001,N,account.txt,user//cloud,2,k1x2y,01,01,file");
                records = client.UploadString("http://localhost:8080/services/GetUserDBDetails.aspx", Services.Email + "," + Services.Password + ",1001");
            }
            int shared = records.TrimEnd('$').Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries).Length;

            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                // Twice, so that reopening the dialog after closing it is checked too.
                for (int i = 0; i < 2; i++)
                {
                    string userName = null, email = null, sharedCount = null;
                    Ui.WhenShown("frmAccountInformation", form =>
                    {
                        userName = Ui.Field<Label>(form, "lblUserName").Text;
                        email = Ui.Field<Label>(form, "lblEmailid").Text;
                        sharedCount = Ui.Field<Label>(form, "lblFilesSharedCount").Text;
                        Ui.Field<Button>(form, "btnClose").PerformClick();
                    });
                    Ui.Call(sync, "btnAccountInfo_Click", null, EventArgs.Empty);

                    Assert.Equal("Demo User", userName);
                    Assert.Equal(Services.Email, email);
                    Assert.Equal(shared.ToString(), sharedCount);
                }
            });
        }
    }
}
