using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using SmartSyncP.UserLibrary;
using Xunit;

namespace SmartSyncP.Tests
{
    [Collection("services")]
    public class ProcessingQueueTests
    {
        readonly Services services;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder.
        /// </summary>
        readonly string localFolder = Path.Combine(Path.GetTempPath(), "queue-" + Guid.NewGuid().ToString("N"));

        public ProcessingQueueTests(Services services)
        {
            this.services = services;
            Directory.CreateDirectory(localFolder);
        }

        string Local(string name, byte[] content)
        {
            string path = Path.Combine(localFolder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        string OnServer(string name)
        {
            return Path.Combine(services.CloudFolder, name);
        }

        static byte[] Bytes(int count, int seed)
        {
            byte[] bytes = new byte[count];
            // A fixed seed gives the same bytes on every run. Different seeds keep the files'
            // contents apart.
            new Random(seed).NextBytes(bytes);
            return bytes;
        }

        [Fact]
        public void BackupToCloudUploadsEachFile()
        {
            string[] files = { Local("backup one.txt", Bytes(3000, 1)), Local("backup two.bin", Bytes(70000, 2)) };
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                Ui.Call(sync, "ProcessSelectedFilesToUpload", files, true);

                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    // Each file must have exactly one status row.
                    Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, name));
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(OnServer(name)));
                    Assert.Contains(name, Services.Listed(sync));
                }
                Ui.Call(sync, "btnRefresh_Click", null, EventArgs.Empty);
                // 70000 / 1024 = 68.359375, shown with two decimals as "68.36 KB".
                Assert.Equal("68.36 KB", Ui.Field<DataGridView>(sync, "dgvSync").Rows.Cast<DataGridViewRow>()
                    .Single(row => row.Cells["FileName"].Value.ToString() == "backup two.bin").Cells["SSize"].Value);
            });
        }

        [Fact]
        public void AFileAlreadyOnTheServerIsReplacedCompletedOrSkippedAsTheDialogSays()
        {
            byte[] content = Bytes(20000, 3);
            string replace = Local("exist replace.bin", content), partial = Local("exist partial.bin", content), skip = Local("exist skip.bin", content);
            // Replace: the server holds 30000 unrelated bytes, which must give way to the 20000
            // local ones.
            File.WriteAllBytes(OnServer("exist replace.bin"), Bytes(30000, 4));
            // Partial: the server holds the first 7000 bytes of the same content, so resuming adds
            // bytes 7000 to 19999.
            File.WriteAllBytes(OnServer("exist partial.bin"), content.Take(7000).ToArray());
            File.WriteAllBytes(OnServer("exist skip.bin"), Bytes(100, 5));
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                foreach (string[] answer in new[] { new[] { replace, "btnReplace" }, new[] { partial, "btnPartial" }, new[] { skip, "btnSkip" } })
                {
                    // Each file raises its own dialog, so an answer is set up before each upload.
                    Ui.WhenShown("frmFileAlreadyExist", form => Ui.Field<Button>(form, answer[1]).PerformClick());
                    Ui.Call(sync, "ProcessSelectedFilesToUpload", new[] { answer[0] }, true);
                }

                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "exist replace.bin"));
                Assert.Equal(content, File.ReadAllBytes(OnServer("exist replace.bin")));
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "exist partial.bin"));
                Assert.Equal(content, File.ReadAllBytes(OnServer("exist partial.bin")));
                // A skipped file gets no status row, and the server copy keeps its 100 bytes.
                Assert.Empty(Services.StatusesOf(sync, "exist skip.bin"));
                Assert.Equal(100, new FileInfo(OnServer("exist skip.bin")).Length);
            });

            // Past 2 GB on the server, as sparse files.
            string large = Path.Combine(localFolder, "exist large.bin");
            // The server copy is int.MaxValue + 1000 = 2,147,484,647 bytes, so resuming starts
            // past what an int holds. The local file is 5000 bytes longer.
            using (FileStream stream = File.Create(OnServer("exist large.bin")))
                stream.SetLength(int.MaxValue + 1000L);
            using (FileStream stream = File.Create(large))
                stream.SetLength(int.MaxValue + 6000L);
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                Ui.WhenShown("frmFileAlreadyExist", form => Ui.Field<Button>(form, "btnPartial").PerformClick());
                Ui.Call(sync, "ProcessSelectedFilesToUpload", new[] { large }, true);
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "exist large.bin"));
            });
            // Equal lengths show the last 5000 bytes were appended at that offset.
            Assert.Equal(new FileInfo(large).Length, new FileInfo(OnServer("exist large.bin")).Length);
        }

        [Fact]
        public void ReplacingBesideOtherOperationsInASortedListKeepsEachRowAndItsOwnShareLink()
        {
            Directory.CreateDirectory(OnServer("sorted"));
            File.WriteAllBytes(OnServer("sorted/small.bin"), Bytes(10, 9));
            File.WriteAllBytes(OnServer("sorted/middle.bin"), Bytes(20, 10));
            File.WriteAllBytes(OnServer("sorted/largest.bin"), Bytes(30, 11));
            using (WebClient client = new WebClient())
            {
                // Share records with links of their own, so the link that stays with the replaced
                // largest.bin can be told apart.
                client.UploadString("http://localhost:8080/services/ShareResources.aspx", "1001,N,middle.bin,user//cloud//sorted,2,m1d2l,01,01,file");
                client.UploadString("http://localhost:8080/services/ShareResources.aspx", "1001,N,largest.bin,user//cloud//sorted,2,l1r2g,01,01,file");
            }
            string[] files = { Local("sorted new.bin", Bytes(40, 12)), Local("largest.bin", Bytes(50, 13)) };
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                DataGridView dgvSync = Ui.Field<DataGridView>(sync, "dgvSync");
                Func<string, int> row = name => dgvSync.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["FileName"].Value.ToString() == name).Index;
                Ui.Call(sync, "dgvSync_CellDoubleClick", dgvSync, new DataGridViewCellEventArgs(dgvSync.Columns["FileName"].Index, row("sorted")));
                // Two clicks on the Size header: largest first, so its row in the grid is not its row in the table, whose first row is "..".
                dgvSync.Sort(dgvSync.Columns["SSize"], System.ComponentModel.ListSortDirection.Ascending);
                dgvSync.Sort(dgvSync.Columns["SSize"], System.ComponentModel.ListSortDirection.Ascending);

                Ui.WhenShown("frmFileShare", form =>
                {
                    Ui.Field<RadioButton>(form, "rdoSharePublic").Checked = true;
                    Ui.Field<Button>(form, "btnOk").PerformClick();
                });
                // The row is looked up after sorting, so this is the grid index, not the table
                // index.
                Ui.Call(sync, "dgvSync_CellClick", dgvSync, new DataGridViewCellEventArgs(dgvSync.Columns["ShareImage"].Index, row("small.bin")));
                // The sharing and the new file's backup end while the dialog is open, as when the user reads it.
                Ui.WhenShown("frmFileAlreadyExist", form =>
                {
                    Services.StatusesOf(sync, "small.bin");
                    Services.StatusesOf(sync, "sorted new.bin");
                    Ui.Field<Button>(form, "btnReplace").PerformClick();
                });
                Ui.Call(sync, "ProcessSelectedFilesToUpload", files, true);
                // The replaced row must keep its own link, not one from the row at the same index
                // in the table.
                Assert.Equal("l1r2g", Ui.Field<DataTable>(sync, "dtProcessing").Select("CFileName = 'largest.bin'").Single()["SharedLink"]);

                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "sorted new.bin"));
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "largest.bin"));
                // Each name exactly once: no row was lost or duplicated. Ordinal order puts ".."
                // first.
                Assert.Equal(new[] { "..", "largest.bin", "middle.bin", "small.bin", "sorted new.bin" }, Services.Listed(sync).OrderBy(name => name, StringComparer.Ordinal));
            });
        }

        [Fact]
        public void DownloadSavesTheFileInTheDownloadFolder()
        {
            byte[] content = Bytes(50000, 6);
            File.WriteAllBytes(OnServer("download.bin"), content);
            string downloadFolder = Path.Combine(localFolder, "downloads");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                // Written before InitializeVariables so that it is this folder the form reads.
                IniFileOperations.IniWriteValue("downloadpath", downloadFolder);
                Ui.Call(sync, "InitializeVariables");
                Services.Select(sync, "download.bin");
                Ui.Call(sync, "ProcessMenuItemDownload_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "download.bin"));
                // The downloads folder is never created here, so the download itself must create
                // it.
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(downloadFolder, "download.bin")));
            });
        }

        [Fact]
        public void RenameRenamesOnTheServerInTheListAndInTheServicesRecords()
        {
            File.WriteAllText(OnServer("rename old.txt"), "rename\n");
            File.WriteAllText(OnServer("rename taken.txt"), "taken\n");
            using (WebClient client = new WebClient())
                client.UploadString("http://localhost:8080/services/ShareResources.aspx", "1001,N,rename old.txt,user//cloud,1,r1n2m,01,01,file");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                // Renaming to a taken name must do nothing: no status row, and the old file stays.
                Rename(sync, "rename old.txt", "rename taken.txt");
                Assert.Empty(Services.StatusesOf(sync, "rename old.txt"));

                Rename(sync, "rename old.txt", "rename new.txt");
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "rename old.txt"));
                Assert.True(File.Exists(OnServer("rename new.txt")));
                Assert.False(File.Exists(OnServer("rename old.txt")));
                Assert.Contains("rename new.txt", Services.Listed(sync));
                Assert.DoesNotContain("rename old.txt", Services.Listed(sync));
            });
            using (WebClient client = new WebClient())
                Assert.Contains("rename new.txt|user//cloud|1|r1n2m", client.UploadString("http://localhost:8080/services/GetUserDBDetails.aspx", Services.Email + "," + Services.Password + ",1001"));
        }

        static void Rename(frmSync sync, string name, string newName)
        {
            Func<string> said = null;
            Ui.WhenShown("frmRenameFile", form =>
            {
                Ui.Field<TextBox>(form, "txtboxNewFileName").Text = newName;
                said = Ui.AnswerMessageBox("OK");
                Ui.Field<Button>(form, "btnOk").PerformClick();
            });
            Services.Select(sync, name);
            Ui.Call(sync, "ProcessMenuItemRename_Click", null, EventArgs.Empty);
            // The message is expected only when the new name is already in the list.
            if (Services.Listed(sync).Contains(newName))
                Assert.Equal("File already exist on Cloud", said());
        }

        [Fact]
        public void DeleteAsksAndYesRemovesTheFile()
        {
            File.WriteAllText(OnServer("delete.txt"), "delete\n");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                Services.Select(sync, "delete.txt");
                // "No" must leave no status row and the file in place.
                Ui.AnswerMessageBox("No");
                Ui.Call(sync, "ProcessMenuItemDelete_Click", null, EventArgs.Empty);
                Assert.Empty(Services.StatusesOf(sync, "delete.txt"));

                Ui.AnswerMessageBox("Yes");
                Ui.Call(sync, "ProcessMenuItemDelete_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "delete.txt"));
                Assert.False(File.Exists(OnServer("delete.txt")));
                Assert.DoesNotContain("delete.txt", Services.Listed(sync));
            });
        }

        [Fact]
        public void NewFolderIsMadeOnTheServerAndATakenNameIsRefused()
        {
            // A plain file with this name still blocks a folder of the same name.
            File.WriteAllText(OnServer("folder taken"), "taken\n");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                string said = null;
                Ui.WhenShown("frmNewFolder", first =>
                {
                    Ui.Field<TextBox>(first, "txtboxNewFolderName").Text = "folder taken";
                    Func<string> message = Ui.AnswerMessageBox("OK");
                    // After the refusal the dialog opens again, so its handler is set up before OK
                    // is clicked. By then the message box has been answered, so its text can be
                    // read.
                    Ui.WhenShown("frmNewFolder", second =>
                    {
                        said = message();
                        Ui.Field<TextBox>(second, "txtboxNewFolderName").Text = "folder new";
                        Ui.Field<Button>(second, "btnOk").PerformClick();
                    });
                    Ui.Field<Button>(first, "btnOk").PerformClick();
                });
                Ui.Call(sync, "btnNewFolder_Click", null, EventArgs.Empty);

                Assert.Equal("Create New Folder", said);
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "folder new"));
                Assert.True(Directory.Exists(OnServer("folder new")));
                Assert.Contains("folder new", Services.Listed(sync));
            });
        }

        [Fact]
        public void CancelStopsTheRunningTransferAndAWaitingOne()
        {
            // 64 MB, so the first transfer is still running when it is canceled.
            string[] files = { Local("cancel running.bin", Bytes(64 * 1024 * 1024, 7)), Local("cancel waiting.bin", Bytes(1000, 8)) };
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                DataGridView dgvProcessing = Ui.Field<DataGridView>(sync, "dgvProcessing");
                Ui.Call(sync, "ProcessSelectedFilesToUpload", files, true);
                // The two files are the last two rows, in the order given.
                int running = dgvProcessing.Rows.Count - 2, waiting = running + 1;
                Assert.True(Ui.Pump(() => dgvProcessing.Rows[running].Cells["CStatus"].Value.ToString().Contains("Backuped")));

                // The waiting row is canceled first, so it cannot start when the running one
                // stops.
                foreach (int row in new[] { waiting, running })
                {
                    dgvProcessing.ClearSelection();
                    dgvProcessing.Rows[row].Selected = true;
                    Ui.Call(sync, "ProcessMenuItemCancel_Click", null, EventArgs.Empty);
                }

                Assert.Equal(new[] { "Canceled" }, Services.StatusesOf(sync, "cancel running.bin"));
                Assert.Equal(new[] { "Canceled" }, Services.StatusesOf(sync, "cancel waiting.bin"));
                // The waiting file never reached the server, and the running one stopped short.
                Assert.False(File.Exists(OnServer("cancel waiting.bin")));
                Assert.True(new FileInfo(OnServer("cancel running.bin")).Length < new FileInfo(files[0]).Length);
            });
        }
    }
}
