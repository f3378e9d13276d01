using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SmartSyncP.Tests
{
    /// <summary>
    /// The FTP server (Debian's python3-pyftpdlib) on 127.0.0.1:2121 and the cloud services
    /// stand-in on localhost:8080, as the demo account of stubs/CloudServices/accounts.txt names
    /// them, with a fresh FTP root and a fresh working folder for the program.
    /// </summary>
    public class Services : IDisposable
    {
        public const string Email = "demo@example.com", Password = "demo123";
        public readonly string CloudFolder, WorkFolder;
        readonly Process ftpServer, cloudServices;

        public Services()
        {
            // A fresh root named by a GUID, so no run sees files, settings or FTP contents left by
            // another.
            string root = Path.Combine(Path.GetTempPath(), "smartsyncp-tests-" + Guid.NewGuid().ToString("N"));
            // The FTP root is root/ftp, so a file written here is what the program finds in the
            // cloud folder, under user/cloud.
            CloudFolder = Path.Combine(root, "ftp", "user", "cloud");
            WorkFolder = Path.Combine(root, "work");
            Directory.CreateDirectory(CloudFolder);
            Directory.CreateDirectory(WorkFolder);
            // Anything the program writes by a relative path lands in the fresh working folder.
            Environment.CurrentDirectory = WorkFolder;

            // Port, user and password must match WaitForPort and the demo account; -w gives the
            // FTP user write access.
            ftpServer = Start("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 2121 -u demo -P demo123 -w -d \"" + Path.Combine(root, "ftp") + "\"");
            // Links the program shows are built on this address; SharingTests asserts on it.
            cloudServices = Start("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloudServices.exe") + "\" http://localhost:8080/");
            // Both servers start before either wait, so they come up side by side.
            WaitForPort(2121);
            WaitForPort(8080);
        }

        static Process Start(string program, string arguments)
        {
            // Both streams are read in the background so neither server blocks on a full output
            // pipe.
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        static void WaitForPort(int port)
        {
            // About 10 seconds at most: 100 tries, 100 ms apart.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception("Nothing listens on port " + port);
        }

        public void Dispose()
        {
            // Runs once, after every test of the collection, since the fixture is shared.
            ftpServer.Kill();
            cloudServices.Kill();
        }

        /// <summary>Logs in with the login screen as the program starts it, and returns the main window.</summary>
        public static frmSync LogIn()
        {
            frmLoginScreen login = new frmLoginScreen();
            login.Show();
            Ui.Field<TextBox>(login, "txtboxEmail").Text = Email;
            Ui.Field<TextBox>(login, "txtboxPassword").Text = Password;
            Ui.Field<Button>(login, "btnLogIn").PerformClick();
            Ui.Pump(() => Application.OpenForms.OfType<frmSync>().Any(f => f.Visible));
            // Single throws if more than one main window is open.
            return Application.OpenForms.OfType<frmSync>().Single();
        }

        /// <summary>The queue's rows of this file once none of them is waiting or running.</summary>
        public static string[] StatusesOf(frmSync sync, string name)
        {
            DataTable dtProcessing = Ui.Field<DataTable>(sync, "dtProcessing");
            Func<DataRow[]> rows = () => dtProcessing.Select().Where(row => row["CFileName"].ToString() == name).ToArray();
            // An empty set of rows passes All at once, so with no rows this returns as soon as
            // nothing is in progress. The Pump result is ignored: after 30 s the current statuses
            // are returned anyway.
            Ui.Pump(() => rows().All(row => new[] { "Completed", "Canceled" }.Contains(row["CStatus"].ToString()) || row["CStatus"].ToString().Contains("problem"))
                && !Ui.Field<bool>(sync, "_status_in_progress"), 30);
            return rows().Select(row => row["CStatus"].ToString()).ToArray();
        }

        public static void Select(frmSync sync, string name)
        {
            DataGridView dgvSync = Ui.Field<DataGridView>(sync, "dgvSync");
            dgvSync.ClearSelection();
            // Throws unless the name is listed exactly once.
            dgvSync.Rows.Cast<DataGridViewRow>().Single(row => row.Cells["FileName"].Value.ToString() == name).Selected = true;
        }

        /// <summary>The names listed in the main window's cloud file list.</summary>
        public static string[] Listed(frmSync sync)
        {
            return Ui.Field<DataGridView>(sync, "dgvSync").Rows.Cast<DataGridViewRow>().Select(row => row.Cells["FileName"].Value.ToString()).ToArray();
        }
    }

    /// <summary>
    /// xUnit makes one Services for every class in this collection and runs those classes one at a
    /// time.
    /// </summary>
    [CollectionDefinition("services")]
    public class ServicesCollection : ICollectionFixture<Services>
    {
    }
}
