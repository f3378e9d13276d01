using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace SmartSyncP.Tests
{
    [Collection("services")]
    public class SharingTests
    {
        readonly Services services;

        public SharingTests(Services services)
        {
            this.services = services;
        }

        /// <summary>Clicks the file's Share cell and answers the share dialog with this button; returns the link it showed.</summary>
        static string Share(frmSync sync, string name, string choice, string button)
        {
            DataGridView dgvSync = Ui.Field<DataGridView>(sync, "dgvSync");
            // The row index locates the Share cell to click; throws unless the name is listed
            // once.
            int row = dgvSync.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["FileName"].Value.ToString() == name).Index;
            string link = null;
            // Registered before the click, because the call returns only after the dialog has
            // closed.
            Ui.WhenShown("frmFileShare", form =>
            {
                link = Ui.Field<TextBox>(form, "txtboxSharedLink").Text;
                if (choice != null)
                    Ui.Field<RadioButton>(form, choice).Checked = true;
                Ui.Field<Button>(form, button).PerformClick();
            });
            Ui.Call(sync, "dgvSync_CellClick", dgvSync, new DataGridViewCellEventArgs(dgvSync.Columns["ShareImage"].Index, row));
            return link;
        }

        /// <summary>
        /// Refresh reloads the list, so the values come from the services rather than from the grid
        /// as edited. Returns "type|link".
        /// </summary>
        static string SharedAfterReConnect(frmSync sync, string name)
        {
            Ui.Call(sync, "btnRefresh_Click", null, EventArgs.Empty);
            DataGridViewRow row = Ui.Field<DataGridView>(sync, "dgvSync").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["FileName"].Value.ToString() == name);
            return row.Cells["SharedType"].Value + "|" + row.Cells["SharedLink"].Value;
        }

        [Fact]
        public void SharingAsPublicThenPrivateThenRemovedIsKeptByTheServices()
        {
            File.WriteAllText(Path.Combine(services.CloudFolder, "share.txt"), "share\n");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                string link = Share(sync, "share.txt", "rdoSharePublic", "btnOk");
                Assert.StartsWith("http://localhost:8080/d/", link);
                string code = link.Substring("http://localhost:8080/d/".Length);
                // A link is the base address plus a 5-character code.
                Assert.Equal(5, code.Length);
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "share.txt"));
                using (WebClient client = new WebClient())
                    Assert.Contains("share.txt|user//cloud|2|" + code + "|", client.UploadString("http://localhost:8080/services/GetUserDBDetails.aspx", Services.Email + "," + Services.Password + ",1001"));
                Assert.Equal("2|" + code, SharedAfterReConnect(sync, "share.txt"));

                // Going private keeps the same link.
                Assert.Equal(link, Share(sync, "share.txt", "rdoSharePrivate", "btnOk"));
                // Called only to wait until the queued change has finished.
                Services.StatusesOf(sync, "share.txt");
                Assert.Equal("1|" + code, SharedAfterReConnect(sync, "share.txt"));

                Share(sync, "share.txt", "rdoRemoveSharing", "btnOk");
                Services.StatusesOf(sync, "share.txt");
                // Removing sharing sets type 0 but keeps the code.
                Assert.Equal("0|" + code, SharedAfterReConnect(sync, "share.txt"));
            });
        }

        [Fact]
        public void CancelQueuesNothing()
        {
            File.WriteAllText(Path.Combine(services.CloudFolder, "share cancel.txt"), "share\n");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                Share(sync, "share cancel.txt", "rdoSharePublic", "btnCancel");
                // Cancel must add no row to the queue.
                Assert.Equal(0, Ui.Field<DataTable>(sync, "dtProcessing").Rows.Count);
            });
        }
    }
}
