using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSyncP.Tests
{
    /// <summary>
    /// The shared "services" collection gives these classes one Services fixture, and xUnit runs
    /// them one after another, not in parallel.
    /// </summary>
    [Collection("services")]
    public class CloudFileListTests
    {
        readonly Services services;

        public CloudFileListTests(Services services)
        {
            this.services = services;
        }

        [Fact]
        public void TheListShowsTheCloudFolderAndOpensFolders()
        {
            Directory.CreateDirectory(Path.Combine(services.CloudFolder, "list folder"));
            File.WriteAllText(Path.Combine(services.CloudFolder, "list folder", "inner.txt"), "inner\n");
            // 1536 bytes is 1.5 × 1024, hence the "1.5 KB" expected below.
            File.WriteAllBytes(Path.Combine(services.CloudFolder, "list 1536.bin"), new byte[1536]);
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                DataGridView dgvSync = Ui.Field<DataGridView>(sync, "dgvSync");
                string[] listed = Services.Listed(sync);
                Assert.Contains("list folder", listed);
                // The listing's "." and ".." entries must not appear at the top level. Inside a
                // folder, ".." is shown first.
                Assert.DoesNotContain(".", listed);
                Assert.DoesNotContain("..", listed);
                DataGridViewRow file = Row(dgvSync, "list 1536.bin");
                Assert.Equal("1.5 KB", file.Cells["SSize"].Value);
                Assert.Equal("file", file.Cells["ResourceType"].Value);
                Assert.Equal("folder", Row(dgvSync, "list folder").Cells["ResourceType"].Value);

                DoubleClick(sync, dgvSync, "list folder");
                Assert.Equal(new[] { "..", "inner.txt" }, Services.Listed(sync));

                DoubleClick(sync, dgvSync, "..");
                Assert.Contains("list 1536.bin", Services.Listed(sync));

                // A file written straight into the cloud folder is expected in the list only after
                // a refresh.
                File.WriteAllText(Path.Combine(services.CloudFolder, "list new.txt"), "new\n");
                Ui.Call(sync, "btnRefresh_Click", null, EventArgs.Empty);
                Assert.Contains("list new.txt", Services.Listed(sync));
            });
        }

        [Fact]
        public void SizeAndAddedOnSortByTheirHiddenValuesUpThenDown()
        {
            File.WriteAllBytes(Path.Combine(services.CloudFolder, "sort 900.bin"), new byte[900]);
            File.WriteAllBytes(Path.Combine(services.CloudFolder, "sort 2000.bin"), new byte[2000]);
            // Numeric order puts 900 before 2000, but digit-by-digit text order would not. So only
            // sorting on the hidden byte and date values passes.
            File.SetLastWriteTime(Path.Combine(services.CloudFolder, "sort 900.bin"), new DateTime(2025, 1, 2));
            File.SetLastWriteTime(Path.Combine(services.CloudFolder, "sort 2000.bin"), new DateTime(2025, 11, 30));
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                DataGridView dgvSync = Ui.Field<DataGridView>(sync, "dgvSync");

                // As a click on the header does.
                dgvSync.Sort(dgvSync.Columns["SSize"], System.ComponentModel.ListSortDirection.Ascending);
                Assert.True(Before(dgvSync, "sort 900.bin", "sort 2000.bin"));
                // The same ascending call a second time is expected to give the reverse order.
                dgvSync.Sort(dgvSync.Columns["SSize"], System.ComponentModel.ListSortDirection.Ascending);
                Assert.True(Before(dgvSync, "sort 2000.bin", "sort 900.bin"));

                dgvSync.Sort(dgvSync.Columns["SSDateTime"], System.ComponentModel.ListSortDirection.Ascending);
                Assert.True(Before(dgvSync, "sort 900.bin", "sort 2000.bin"));
                dgvSync.Sort(dgvSync.Columns["SSDateTime"], System.ComponentModel.ListSortDirection.Ascending);
                Assert.True(Before(dgvSync, "sort 2000.bin", "sort 900.bin"));
            });
        }

        [Fact]
        public void AnUnreachableServerShowsTheMessageAndTheWindowStaysUsable()
        {
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                // Port 1 on loopback, where nothing is expected to listen, so the refresh fails to
                // connect.
                sync.DomainName = "127.0.0.1:1";
                Func<string> said = Ui.AnswerMessageBox("OK");
                Ui.Call(sync, "btnRefresh_Click", null, EventArgs.Empty);
                Assert.Equal("Cloud Server Unreachable", said());
                // The form must not stay disabled after the error.
                Assert.True(sync.Enabled);
            });
        }

        static DataGridViewRow Row(DataGridView dgvSync, string name)
        {
            // Single fails if a name is listed twice or not at all.
            return dgvSync.Rows.Cast<DataGridViewRow>().Single(row => row.Cells["FileName"].Value.ToString() == name);
        }

        static bool Before(DataGridView dgvSync, string first, string second)
        {
            return Row(dgvSync, first).Index < Row(dgvSync, second).Index;
        }

        static void DoubleClick(frmSync sync, DataGridView dgvSync, string name)
        {
            // Calls the handler directly on the FileName cell of the named row, in place of a
            // mouse event.
            Ui.Call(sync, "dgvSync_CellDoubleClick", dgvSync, new DataGridViewCellEventArgs(dgvSync.Columns["FileName"].Index, Row(dgvSync, name).Index));
        }
    }
}
