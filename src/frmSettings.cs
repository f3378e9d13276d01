using System;
using System.Globalization;
using System.Windows.Forms;
using SmartSyncP.Properties;
using SmartSyncP.UserLibrary;

namespace SmartSyncP
{
    /// <summary>
    /// Reads and writes the account's cloud settings in the INI file that frmSync has set in
    /// IniFileOperations.InIFilePath.
    /// </summary>
    public partial class frmSettings : frmBase
    {
        /// <summary>
        /// Reads and writes the account's cloud settings in the INI file that frmSync has set in
        /// IniFileOperations.InIFilePath.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            cmbScheduleType.Items.AddRange(new object[] { Resources.manual, Resources.hour, Resources.daily, Resources.schedule });
            cmbActionIfFileExist.Items.AddRange(new object[] { Resources.skipcopyexistingfile, Resources.replaceexistringfile, Resources.partialcopyexistingfile });

            txtboxBackupPath.Text = IniFileOperations.IniReadValue(Resources.backuppath);
            txtboxDownloadPath.Text = IniFileOperations.IniReadValue(Resources.downloadpath);
            cmbScheduleType.SelectedItem = IniFileOperations.IniReadValue(Resources.backupscheduletype);
            cmbActionIfFileExist.SelectedItem = IniFileOperations.IniReadValue(Resources.ActionIfFileWithSameNameOnBackup);
            // A stored value that matches no item leaves SelectedIndex at -1, so the first item is
            // chosen instead. After Load both lists always have an item selected, which Save
            // relies on.
            if (cmbScheduleType.SelectedIndex < 0)
                cmbScheduleType.SelectedIndex = 0;
            if (cmbActionIfFileExist.SelectedIndex < 0)
                cmbActionIfFileExist.SelectedIndex = 0;

            DateTime dtValue;
            // A missing or unparsable value leaves the picker at its default.
            if (DateTime.TryParse(IniFileOperations.IniReadValue(Resources.backupdate), out dtValue))
                dtpBackupDate.Value = dtValue;
            // Only the time of day is kept, moved onto today's date. The stored text is written by
            // Save as "hh:mm:ss tt".
            if (DateTime.TryParse(IniFileOperations.IniReadValue(Resources.backupstarttime), out dtValue))
                dtpStartTime.Value = DateTime.Today + dtValue.TimeOfDay;
        }

        private void btnBrowseBackupPath_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtboxBackupPath);
        }

        private void btnBrowseDownloadPath_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtboxDownloadPath);
        }

        private void BrowseFolder(TextBox txtboxFolder)
        {
            FolderBrowserDialog oFolderBrowserDialog = new FolderBrowserDialog();
            // The dialog opens on the folder already typed, if any.
            oFolderBrowserDialog.SelectedPath = txtboxFolder.Text;
            if (oFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtboxFolder.Text = oFolderBrowserDialog.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only paths stop the save before anything is written, and the
            // form stays open.
            if (txtboxBackupPath.Text.Trim() == "" || txtboxDownloadPath.Text.Trim() == "")
            {
                MessageBox.Show("Please choose the backup folder and the download folder.", "Cloud Settings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IniFileOperations.IniWriteValue(Resources.backuppath, txtboxBackupPath.Text.Trim());
            IniFileOperations.IniWriteValue(Resources.downloadpath, txtboxDownloadPath.Text.Trim());
            IniFileOperations.IniWriteValue(Resources.backupscheduletype, cmbScheduleType.SelectedItem.ToString());
            // This uses the current culture, as TryParse in Load does, so the date reads back only
            // under the same culture.
            IniFileOperations.IniWriteValue(Resources.backupdate, dtpBackupDate.Value.ToShortDateString());
            // Written as invariant 12-hour text, so 15:07 is stored as "03:07:00 PM".
            IniFileOperations.IniWriteValue(Resources.backupstarttime, dtpStartTime.Value.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture));
            IniFileOperations.IniWriteValue(Resources.ActionIfFileWithSameNameOnBackup, cmbActionIfFileExist.SelectedItem.ToString());
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
