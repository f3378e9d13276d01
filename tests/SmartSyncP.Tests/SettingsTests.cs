using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartSyncP.UserLibrary;
using Xunit;

namespace SmartSyncP.Tests
{
    [Collection("services")]
    public class SettingsTests
    {
        readonly Services services;
        /// <summary>
        /// xUnit builds the class anew for each test, so each test gets its own folder.
        /// </summary>
        readonly string localFolder = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));

        public SettingsTests(Services services)
        {
            this.services = services;
            Directory.CreateDirectory(localFolder);
        }

        [Fact]
        public void SavedSettingsAreReadBackAndCancelKeepsThem()
        {
            // 15:30 today; the program is expected to keep it as "03:30:00 PM".
            DateTime date = new DateTime(2027, 3, 4), time = DateTime.Today.AddHours(15).AddMinutes(30);
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                string said = null;
                Form settings = null;
                // Registered before the click, because the call returns only after this dialog has
                // closed.
                Ui.WhenShown("frmSettings", form =>
                {
                    settings = form;
                    // An empty backup path makes Save show a message box instead of closing.
                    Ui.Field<TextBox>(form, "txtboxBackupPath").Text = "";
                    // Registered first, since the box blocks PerformClick until it is answered.
                    Func<string> message = Ui.AnswerMessageBox("OK");
                    Ui.Field<Button>(form, "btnSave").PerformClick();
                    // box.Text is the caption, so this is the message box's title.
                    said = message();

                    Ui.Field<TextBox>(form, "txtboxBackupPath").Text = localFolder + "/backup";
                    Ui.Field<TextBox>(form, "txtboxDownloadPath").Text = localFolder + "/download";
                    Ui.Field<ComboBox>(form, "cmbScheduleType").SelectedItem = "Scheduled";
                    Ui.Field<DateTimePicker>(form, "dtpBackupDate").Value = date;
                    Ui.Field<DateTimePicker>(form, "dtpStartTime").Value = time;
                    Ui.Field<ComboBox>(form, "cmbActionIfFileExist").SelectedItem = "Partial";
                    // With valid values this Save closes the dialog and hands the values to the
                    // main window.
                    Ui.Field<Button>(form, "btnSave").PerformClick();
                });
                Ui.Call(sync, "btnSettings_Click", null, EventArgs.Empty);
                // frmSync leaves the closed dialog to the finalizer, which fails when the test domain unloads.
                settings.Dispose();

                Assert.Equal("Cloud Settings", said);
                Assert.Equal(localFolder + "/backup", Ui.Field<string>(sync, "pApp_BackupPath"));
                Assert.Equal(localFolder + "/download", Ui.Field<string>(sync, "pApp_DownloadPath"));
                Assert.Equal("Scheduled", Ui.Field<string>(sync, "pApp_BackupScheduleType"));
                // The date is kept as a string, so it is compared after parsing.
                Assert.Equal(date, DateTime.Parse(Ui.Field<string>(sync, "pApp_BackupDate")));
                Assert.Equal("03:30:00 PM", Ui.Field<string>(sync, "pApp_BackupStartTime"));
                Assert.Equal("Partial", Ui.Field<string>(sync, "pApp_BackupActionIfFileNameExist"));

                string shownBackupPath = null;
                Ui.WhenShown("frmSettings", form =>
                {
                    settings = form;
                    shownBackupPath = Ui.Field<TextBox>(form, "txtboxBackupPath").Text;
                    // A change followed by Cancel must leave the saved schedule as it was.
                    Ui.Field<ComboBox>(form, "cmbScheduleType").SelectedItem = "Manual";
                    Ui.Field<Button>(form, "btnCancel").PerformClick();
                });
                Ui.Call(sync, "btnSettings_Click", null, EventArgs.Empty);
                settings.Dispose();
                Assert.Equal(localFolder + "/backup", shownBackupPath);
                Assert.Equal("Scheduled", Ui.Field<string>(sync, "pApp_BackupScheduleType"));
            });
        }

        [Fact]
        public void IsBackupTimeFollowsTheSchedule()
        {
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                // Waits out the last 10 seconds of a minute so every check below falls within the
                // same minute as now.
                while (DateTime.Now.Second > 50)
                    System.Threading.Thread.Sleep(500);
                DateTime now = DateTime.Now;
                Func<string, string, string, DateTime, bool> isBackupTime = (schedule, date, start, last) =>
                {
                    Ui.SetField(sync, "pApp_BackupScheduleType", schedule);
                    Ui.SetField(sync, "pApp_BackupDate", date);
                    Ui.SetField(sync, "pApp_BackupStartTime", start);
                    Ui.SetField(sync, "pApp_LastBackup", last);
                    return (bool)Ui.Call(sync, "IsBackupTime");
                };
                string startNow = now.ToString("hh:mm:00 tt", CultureInfo.InvariantCulture);
                // Same minute, hour moved by 5: enough for Hourly, not for Daily.
                string sameMinuteOtherHour = now.AddHours(5).ToString("hh:mm:00 tt", CultureInfo.InvariantCulture);
                // 30 minutes later is never the current minute.
                string otherMinute = now.AddMinutes(30).ToString("hh:mm:00 tt", CultureInfo.InvariantCulture);
                // A last backup ten years ago counts as due; a last backup at now counts as
                // already done.
                DateTime longAgo = now.AddYears(-10);

                Assert.False(isBackupTime("Manual", "", startNow, longAgo));

                Assert.True(isBackupTime("Hourly", "", sameMinuteOtherHour, longAgo));
                Assert.False(isBackupTime("Hourly", "", otherMinute, longAgo));
                Assert.False(isBackupTime("Hourly", "", sameMinuteOtherHour, now));

                Assert.True(isBackupTime("Daily", "", startNow, longAgo));
                Assert.False(isBackupTime("Daily", "", sameMinuteOtherHour, longAgo));
                Assert.False(isBackupTime("Daily", "", startNow, now));

                // Scheduled also needs today's date, written in the current culture's short form.
                Assert.True(isBackupTime("Scheduled", now.ToShortDateString(), startNow, longAgo));
                Assert.False(isBackupTime("Scheduled", now.AddDays(1).ToShortDateString(), startNow, longAgo));
            });
        }

        [Fact]
        public void TheScheduledBackupUploadsTheBackupFolderOnceWithTheChosenAction()
        {
            string backupFolder = Path.Combine(localFolder, "backup");
            Directory.CreateDirectory(backupFolder);
            File.WriteAllText(Path.Combine(backupFolder, "scheduled new.txt"), "new\n");
            File.WriteAllText(Path.Combine(backupFolder, "scheduled old.txt"), "replaced\n");
            File.WriteAllText(Path.Combine(services.CloudFolder, "scheduled old.txt"), "old\n");
            Ui.Run(() =>
            {
                frmSync sync = Services.LogIn();
                while (DateTime.Now.Second > 50)
                    System.Threading.Thread.Sleep(500);
                // Settings go to the ini file and are read back by InitializeVariables.
                IniFileOperations.IniWriteValue("backuppath", backupFolder);
                IniFileOperations.IniWriteValue("backupscheduletype", "Manual");
                IniFileOperations.IniWriteValue("ActionIfFileWithSameNameOnBackup", "Replace");
                IniFileOperations.IniWriteValue("backupstarttime", DateTime.Now.ToString("hh:mm:00 tt", CultureInfo.InvariantCulture));
                Ui.Call(sync, "InitializeVariables");
                Ui.Call(sync, "timerBackup_Tick", null, EventArgs.Empty);
                // Manual ignores the start time, so the tick queues nothing.
                Assert.Empty(Services.StatusesOf(sync, "scheduled new.txt"));

                IniFileOperations.IniWriteValue("backupscheduletype", "Daily");
                Ui.Call(sync, "InitializeVariables");
                Ui.Call(sync, "timerBackup_Tick", null, EventArgs.Empty);
                // A second tick in the same minute must not queue the folder again, so each file
                // has exactly one row.
                Ui.Call(sync, "timerBackup_Tick", null, EventArgs.Empty);

                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "scheduled new.txt"));
                Assert.Equal(new[] { "Completed" }, Services.StatusesOf(sync, "scheduled old.txt"));
                Assert.Equal("new\n", File.ReadAllText(Path.Combine(services.CloudFolder, "scheduled new.txt")));
                // With Replace the cloud copy that was already there is overwritten.
                Assert.Equal("replaced\n", File.ReadAllText(Path.Combine(services.CloudFolder, "scheduled old.txt")));
            });
        }
    }
}
