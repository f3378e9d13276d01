/*
 * Manages one FTP folder of the user's cloud account: the upper grid lists it, merged with sharing
 * and version metadata from a remote service, and the lower grid is a queue of uploads, downloads,
 * deletes, renames, sharing changes and folder creations. User actions and the backup timer only
 * add rows to dtProcessing. Each added row calls NotifyNewFileAdded, which starts one background
 * thread for the first waiting row; that thread calls it again when done, so the queue drains in
 * order. The worker writes grids and tables through Invoke and, on success, copies its result into
 * dtSync. Callers set the public login and account fields before Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SmartSyncP.Properties;
using SmartSyncP.UserLibrary;



namespace SmartSyncP
   {
    public partial class frmSync : frmBase
    {

        #region Data Variable Declaration

        /// <summary>
        /// Prefix of every FTP address. Folder URLs are built as ftpHeader + DomainName + "/" +
        /// userSubFolder, and single-file requests add "/" and the file name.
        /// </summary>
        string ftpHeader = "ftp://" ;
        /// <summary>
        /// Current remote folder, with "//" between levels. AddtouserSubFolder and
        /// RemovefromuserSubFolder push and pop levels, and getAllFTPFiles shows it with "/" in the
        /// path box. getFileProperty matches it against the metadata's ParentPath, so its form must
        /// stay as the service stores it.
        /// </summary>
        string userSubFolder = "user//cloud" ;
        /// <summary>
        /// Last level of userSubFolder. While it equals "cloud" the listing is the root, and
        /// CreateUploadedFiledtTable adds no ".." row.
        /// </summary>
        string insideTheParentFolder = "cloud" ;
        /// <summary>
        /// Row of dtProcessing that the worker thread is handling, shared between the window's
        /// thread and that thread. NotifyNewFileAdded sets it to -1 before each scan, so it stays
        /// -1 only when no row was waiting; frmSync_FormClosing uses this to choose its question.
        /// </summary>
        int ProcessingGridRowIndex = -1 ;

        /// <summary>
        /// These column names are both the DataTable column names and the DataPropertyName values
        /// of the designer's grid columns. A name changed here must change there too, or the
        /// designed column stays empty and an extra column is generated.
        /// </summary>
        string column_FileName = "FileName" ;

        /// <summary>
        /// Each shown text column has a hidden typed twin (size as double, date as DateTime).
        /// DoSizeColumnSort and DoDateTimeColumnSort sort by the twin because text sorts character
        /// by character, which puts "9 KB" after "10 MB".
        /// </summary>
        string column_HiddenSize = "SSizeInBytes" ;
        string column_DisplaySize = "SSize" ;
        string column_HiddenDateTime = "SDateTime" ;
        string column_DisplayDateTime = "SSDateTime" ;

        /// <summary>
        /// Queue columns. CFilePath is the local path for uploads and the bare name otherwise.
        /// CFileName is the name on the server. CSizeInBytes is the byte count the worker parses
        /// back with long.Parse. CAlreadyExist holds the chosen existing-file action.
        /// </summary>
        string column_CFilePath = "CFilePath" ;
        string column_CFileName = "CFileName" ;
        string column_CSize = "CSize" ;
        string column_CSizeInBytes = "CSizeInBytes" ;
        string column_CAlreadyExist = "CAlreadyExist" ;


        /// <summary>
        /// CProcess selects the operation and CStatus carries queue state and progress text.
        /// CDetails carries the mode text, the new name for a rename or the sharing label for a
        /// share.
        /// </summary>
        string column_CProcess = "CProcess" ;
        string column_CStatus = "CStatus" ;
        string column_CDetails = "CDetails" ;

        /// <summary>
        /// SharedType holds "0", "1" or "2" as SetSharedTypeImage reads it. SharedLink holds the
        /// share code, and ShareImage the icon the user clicks to open the share dialog.
        /// </summary>
        string column_SharedType = "SharedType" ;
        string column_SharedLink = "SharedLink" ;
        string column_ShareImage = "ShareImage" ;
		
		/// <summary>
		/// Version number text taken from the metadata's VersionNumber, or "01" for a new upload or
		/// folder.
		/// </summary>
		string column_Version = "Version";

        /// <summary>
        /// ResourceType holds "file" or "folder". It decides the icon, whether Download appears in
        /// the menu and whether a double click opens the row.
        /// </summary>
        string column_ResourceTypeImage = "ResourceTypeImage" ;
        string column_ResourceType = "ResourceType" ;

        /// <summary>
        /// Shown dates use day, abbreviated month and four-digit year separated by slashes.
        /// </summary>
        string dateFormat = "dd/MMM/yyyy" ;
        /// <summary>
        /// Replaced by a single space in long time strings, which drops zero seconds: "10:15:00 AM"
        /// becomes "10:15 AM", while "10:15:37 AM" is left whole.
        /// </summary>
        string timeFormat = ":00 " ;
        /// <summary>
        /// Two-decimal format for sizes and percentages. getFormatedSize parses its result back to
        /// a double, so trailing zeros go and "1.50" turns into "1.5".
        /// </summary>
        string sizeFormat = "{0:0.00}" ;
        string size_bytes = " bytes" ;
        string size_KB = " KB" ;
        string size_MB = " MB" ;
        string size_GB = " GB" ;
        string timeDifference = "{0:0}" ;
        /// <summary>
        /// Status text of a finished row; the Cancel menu item is disabled for it.
        /// </summary>
        string Percent100 = "Completed" ;
        /// <summary>
        /// First status the worker gives a row it picks up, which tells it apart from rows still
        /// waiting.
        /// </summary>
        string Percent0 = "0.0%" ;

        /// <summary>
        /// Values of CAlreadyExist for uploads: "No" for a name not yet in the listing, otherwise
        /// the action chosen in frmFileAlreadyExist or taken from settings. The worker appends for
        /// "Partial" and deletes then uploads for "Replace"; a "Skip" row is never queued.
        /// </summary>
        string NoFileAlreadyExist = "No" ;
        string FileUploadReplace = "Replace" ;
        string FileUploadContinue = "Partial" ;
        string FileUploadEXIT = "Skip" ;

        /// <summary>
        /// Labels shown in the Cloud Operation column. The worker and
        /// UpdateProcessingRecordsToSyncRecords compare CProcess to these same fields to choose
        /// what to run, so a label can change here without breaking that choice.
        /// </summary>
        string ProcessUpload = "Backup  to Cloud" ;
        string ProcessDelete = "Delete from Cloud" ;
        string ProcessDownload = "Download from Cloud" ;
        string ProcessRename = "Rename Cloud file" ;
        string ProcessSharing = "Sharing Cloud" ;
        string ProcessCreateNewFolder = "Create New Folder" ;


        /// <summary>
        /// Direction for the next click on a shown sort column; each re-sort by the hidden twin
        /// flips it.
        /// </summary>
        bool IsSortAsc_DisplayDateTime = true ;
        bool IsSortAsc_DisplaySize = true ;

        /// <summary>
        /// Row of dtSync with the same name as the file in hand, or -1. It is shared by the
        /// queueing code and by the rename and sharing branches of the worker's final step, which
        /// set it just before UpdateProcessingRecordsToSyncRecords reads it.
        /// </summary>
        int IndexOfFileAlreadyExistInSyncGrid = -1 ;
        /// <summary>
        /// Connection speed label that getBufferLength maps to a chunk size. It is empty at start,
        /// which maps to 5 * 1024 = 5120 bytes per chunk.
        /// </summary>
        string sNetworkConnectionSpeed = "" ;


        /// <summary>
        /// Status of a queued row that has not started yet. NotifyNewFileAdded picks the first row
        /// with it, and ReadBackupFileListFromDat treats paths with it as already queued.
        /// </summary>
        string inProgress = "In Progress" ;
        /// <summary>
        /// Status of a row stopped by the user. NotifyNewFileAdded passes such rows over, and the
        /// Cancel item is disabled for them.
        /// </summary>
        string statusCancelled = "Canceled" ;


        /// <summary>
        /// Per-user list of local files waiting for scheduled backup, one path per line.
        /// InitializeVariables sets the path from the e-mail id.
        /// </summary>
        string BackupFileListPath = "" ;

        #endregion Data Variable Declaration

        #region Ordinary Variable Declaration

        DateTime dtTime = DateTime.Now ;

        #endregion Ordinary Variable Declaration

        #region Public Variables


        /// <summary>
        /// Login window, hidden once this form loads; its setFresh is called on log-off.
        /// </summary>
        public frmLoginScreen ofrmLoginScreen ;

       /// <summary>
       /// Login details set by the caller before Load. The e-mail id names the settings and
       /// backup-list files, and e-mail, password and user id are comma-joined for the metadata
       /// request.
       /// </summary>
       public string pFile_UserName = "";
        public string pFile_Emailid = "";
        public string pFile_Password = "";
        public string pFile_UserID = "";


        /// <summary>
        /// FTP host and credentials used for every request; DomainName is the host part of each
        /// URL.
        /// </summary>
        public string DomainName ;
        public string ftpServerIP ;
        public string ftpUserID ;
        public string ftpPassword ;

        /// <summary>
        /// Account details copied into ofrmAccountInformation by InitializeVariables. AccountType
        /// also decides the ads and the splitter width, and both are left out when it equals "100
        /// GB".
        /// </summary>
        public string AccountType ;
        public string FilesUploadedCount ;
       public string FilesSharedCount ;
       public string TotalSpace ;
       public string SpaceUsed ;
        public string LastPaymentDoneOn ;
        public string DueDate ;
       public string UserActive ;
       public string LastloggonDate ;
       public string Lastloggonip ;

        /// <summary>
        /// Settings loaded from the per-user INI file by InitializeVariables; each one is replaced
        /// there by its default when it is empty.
        /// </summary>
        string pApp_DownloadPath = "C:" ;
        string pApp_BackupPath = "C:" ;
        string pApp_BackupScheduleType = "" ;
        string pApp_BackupDate = "" ;
        string pApp_BackupStartTime = "" ;

        /// <summary>
        /// Time of the last scheduled backup. It starts ten years back, so the first matching slot
        /// never looks already done.
        /// </summary>
        DateTime pApp_LastBackup = DateTime.Now.AddYears(-10);

        /// <summary>
        /// Existing-file action used for scheduled backups in place of the dialog's answer.
        /// </summary>
        string pApp_BackupActionIfFileNameExist = "" ;

        #endregion Public Variables

        #region Other Variables

       /// <summary>
       /// Account window, filled by InitializeVariables and shown by the Account Information
       /// button; it must be assigned before Load.
       /// </summary>
       public frmAccountInformation ofrmAccountInformation ;
        /// <summary>
        /// Set by Cancel on a running row. The worker checks it before each chunk and before
        /// deletes, renames and sharing, then clears it at the end.
        /// </summary>
        bool isStopedByUser ;
        /// <summary>
        /// Running total of bytes on the server. It grows by every listed size and every
        /// transferred chunk, and shrinks by a replaced file's size.
        /// </summary>
        long UsedSpace ;

        /// <summary>
        /// Bytes still to move in the queue. dgvProcessing_RowsAdded adds each upload's remaining
        /// size, each chunk subtracts what it moved, and a cancel subtracts the rest.
        /// </summary>
        long TotalUploadRemainingInBytes ;

        /// <summary>
        /// dtSync backs the upper grid, dtSQLite holds the server's per-file metadata, and
        /// dtProcessing backs the lower grid.
        /// </summary>
        DataTable dtSync ;
       DataTable dtSQLite ; 
        DataTable dtProcessing ;

       /// <summary>
       /// Worker that runs one queued operation. _status_in_progress is true from the moment a row
       /// is chosen until the worker ends, so NotifyNewFileAdded starts no second worker meanwhile.
       /// </summary>
       Thread threadProcessingFTPFile=null ;
        bool _status_in_progress ;

        /// <summary>
        /// File stream positions before and after the latest chunk. Their difference is the bytes
        /// moved, and StreamPosition2 also gives what a cancel leaves undone.
        /// </summary>
        long StreamPosition1 ;
        long StreamPosition2 ;
        double DSpeed1 ;
        double DSpeed2 ;
        double DSpeed3 ;
        double DSpeed4 ;
        double DSpeed5 ;
        int SpeedIterationCount ;
        /// <summary>
        /// Each flag is set while the pointer is over a data row of its grid; otherwise the menus'
        /// Opening handlers cancel the menu.
        /// </summary>
        bool enablecontextMenuStripProcess ;
        bool enablecontextMenuStripSync ;
        /// <summary>
        /// Set by the worker when it ends; timerRefresh then nudges the splitter to force a
        /// relayout.
        /// </summary>
        bool startTimerRefresh ;



        /// <summary>
        /// Outputs of getFileProperty, which CreateUploadedFiledtTable copies into each new row;
        /// SetSharedTypeImage also sets pFile_SharedImage.
        /// </summary>
        string pFile_ShortName; 
        string pFile_VersionValue; 
        string pFile_SharedValue; 
        string pFile_SharedID; 
        Image pFile_SharedImage;
        /// <summary>
        /// Tracks the Activated and Deactivate events; ad pages load only while it is true.
        /// </summary>
        bool isFormActive; 

        #endregion Other Variables

        /// <summary>
        /// A status that contains "problem" marks a failed row and disables Cancel on it, and each
        /// failure message below contains that word.
        /// </summary>
        string problem="problem";
		string downloaded=" downloaded";
		/// <summary>
		/// Suffixes for progress text, so an upload status reads like "45.00% 4.5 MB Backuped".
		/// </summary>
		string uploaded=" Backuped";
		string Sharingproblem="Sharing problem";
		string CreateNewFolderproblem="Create New Folder problem";
		string Renameproblem="Rename problem";
		string Deleteproblem="Delete problem";
		/// <summary>
		/// Prefixes placed before the last progress text when a transfer fails, so the point it
		/// reached stays visible.
		/// </summary>
		string Downloadproblemat="Download problem at ";
		string Uploadproblemat="Backup problem at ";		
		/// <summary>
		/// Exception message that the worker's catch compares against to recognize the abort from
		/// frmSync_FormClosing; after such an abort no status is written.
		/// </summary>
		string Threadwasbeingaborted="Thread was being aborted.";
		/// <summary>
		/// Pages the two side browsers load; their Navigating handlers cancel any other navigation.
		/// </summary>
		string  adsurl1="http://adservice.example/AdsAgent.aspx?frame=1&app=cloudgiant";
		string  adsurl2="http://adservice.example/AdsAgent.aspx?frame=2&app=cloudgiant";
		
		




        public frmSync()
        {
            InitializeComponent();
        }


        #region Event Handlers starts here . . .

        /// <summary>
        /// Runs once when the form loads. InitializeVariables needs pFile_Emailid and
        /// ofrmAccountInformation set beforehand, and the tables must exist before getAllFTPFiles
        /// fills and binds them.
        /// </summary>
        private void frmSync_Load(object sender, EventArgs e)
        {
            InitializeVariables();
            CommanClass.UpdateRegistry();

          // The menus are attached here, and the CellMouseEnter and Opening handlers then decide
          // when each may open.
          dgvProcessing.ContextMenuStrip =contextMenuStripProcess;
          dgvSync.ContextMenuStrip = contextMenuStripSync;

          CreateDataTableSketch();
           getAllFTPFiles();
           setWebBrowserTop();
        setWebBrowserBottom();
            ofrmLoginScreen.Visible=false;
        }

        /// <summary>
        /// ReConnect fetches the listing and metadata again for the current folder.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            getAllFTPFiles();
        }

        /// <summary>
        /// Backup To Cloud opens the file picker and queues the chosen files.
        /// </summary>
        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            UpdateProcessingGrid();
        }
 

        #endregion Event Handlers ends here . . .

        #region Private Methods starts here . . .

        /// <summary>
        /// Builds per-user file paths from the e-mail id and loads each setting from the INI file.
        /// An empty value gets its default written back, so after the first run the file holds
        /// every key. btnSettings_Click calls this again to pick up saved changes.
        /// </summary>
        private void InitializeVariables()
        {
            // The backup list sits in the working directory, named after the e-mail id with ".dat"
            // added.
            BackupFileListPath = Environment.CurrentDirectory + "\\" + pFile_Emailid + ".dat";

            // The AccountSettings folder is created before the INI path under it is used.
            if (!Directory.Exists(Environment.CurrentDirectory + "\\" + "AccountSettings"))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "\\" + "AccountSettings\\");
            }

            IniFileOperations.InIFilePath = Environment.CurrentDirectory + "\\AccountSettings\\" + pFile_Emailid + ".ini";


            if (IniFileOperations.IniReadValue(Resources.backuppath) == "")
            {
                pApp_BackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                IniFileOperations.IniWriteValue(Resources.backuppath, pApp_BackupPath);
            }
            else
            {
                pApp_BackupPath = IniFileOperations.IniReadValue(Resources.backuppath);
            }



            if (IniFileOperations.IniReadValue(Resources.downloadpath) == "")
            {
                pApp_DownloadPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + Resources.ZalvoVikDownload;
                IniFileOperations.IniWriteValue(Resources.downloadpath, pApp_DownloadPath);
            }
            else
            {
                pApp_DownloadPath = IniFileOperations.IniReadValue(Resources.downloadpath);
            }



            if (IniFileOperations.IniReadValue(Resources.backupscheduletype) == "")
            {
                pApp_BackupScheduleType = Resources.manual;
                IniFileOperations.IniWriteValue(Resources.backupscheduletype, pApp_BackupScheduleType);
            }
            else
            {
                pApp_BackupScheduleType = IniFileOperations.IniReadValue(Resources.backupscheduletype);
            }


            if (IniFileOperations.IniReadValue(Resources.backupdate) == "")
            {
                pApp_BackupDate = "";
                IniFileOperations.IniWriteValue(Resources.backupdate, pApp_BackupDate);
            }
            else
            {
                pApp_BackupDate = IniFileOperations.IniReadValue(Resources.backupdate);
            }

            if (IniFileOperations.IniReadValue(Resources.backupstarttime) == "")
            {
                pApp_BackupStartTime = Resources.AM120000;
                IniFileOperations.IniWriteValue(Resources.backupstarttime, pApp_BackupStartTime);
            }
            else
            {
                pApp_BackupStartTime = IniFileOperations.IniReadValue(Resources.backupstarttime);
            }


            if (IniFileOperations.IniReadValue(Resources.ActionIfFileWithSameNameOnBackup) == "")
            {
                pApp_BackupActionIfFileNameExist = Resources.skipcopyexistingfile;
                IniFileOperations.IniWriteValue(Resources.ActionIfFileWithSameNameOnBackup, pApp_BackupActionIfFileNameExist);
            }
            else
            {
                pApp_BackupActionIfFileNameExist = IniFileOperations.IniReadValue(Resources.ActionIfFileWithSameNameOnBackup);
            }

            // Each reload resets the last backup time, so the next matching slot runs.
            pApp_LastBackup = DateTime.Now.AddYears(-10);

            // Copies account details into the Account Information window; ofrmAccountInformation
            // must already exist.
            ofrmAccountInformation.UserName = pFile_UserName;
           ofrmAccountInformation.Emailid = pFile_Emailid;
           ofrmAccountInformation.AccountType = AccountType;
           ofrmAccountInformation.FilesUploadedCount = FilesUploadedCount;
           ofrmAccountInformation.FilesSharedCount =FilesSharedCount;
           ofrmAccountInformation.TotalSpace =TotalSpace;
           ofrmAccountInformation.SpaceUsed =SpaceUsed;
           ofrmAccountInformation.LastPaymentDoneOn =LastPaymentDoneOn;
           ofrmAccountInformation.DueDate =DueDate;
           ofrmAccountInformation.UserActive =UserActive;
           ofrmAccountInformation.LastloggonDate =LastloggonDate;
           ofrmAccountInformation.Lastloggonip =Lastloggonip;
        }

        /// <summary>
        /// Creates the three tables once. dtSync and dtProcessing then stay bound to their grids
        /// and are only cleared, filled and edited afterwards.
        /// </summary>
        private void CreateDataTableSketch()
        {
            // Columns follow the order of the seven '|' fields that CreateUserDBDetails reads from
            // each metadata record.
            dtSQLite = new DataTable();
            dtSQLite.Columns.Add("ResourceName");
            dtSQLite.Columns.Add("ParentPath");
            dtSQLite.Columns.Add("SharedType");
            dtSQLite.Columns.Add("SharedLink");
            dtSQLite.Columns.Add("VersionNumber");
            dtSQLite.Columns.Add("VersionNameList");
            dtSQLite.Columns.Add("ResourceType");




            // Size and date columns are typed so that sorting by them is numeric and
            // chronological.
            dtSync = new DataTable();
            dtSync.Columns.Add(column_ResourceTypeImage, typeof(System.Drawing.Image) );
            dtSync.Columns.Add(column_ResourceType);
            dtSync.Columns.Add(column_FileName);
            dtSync.Columns.Add(column_HiddenSize, typeof(double));
            dtSync.Columns.Add(column_DisplaySize);
            dtSync.Columns.Add(column_HiddenDateTime, typeof(DateTime));
            dtSync.Columns.Add(column_DisplayDateTime);
            dtSync.Columns.Add(column_SharedType);
            dtSync.Columns.Add(column_Version);
            dtSync.Columns.Add(column_ShareImage, typeof(System.Drawing.Image) );
            dtSync.Columns.Add(column_SharedLink);


            // The lower grid shows only the five designed columns; CreateProcessingFiledtTable
            // hides the other seven.
            dtProcessing = new DataTable();
            dtProcessing.Columns.Add(column_CFilePath);
            dtProcessing.Columns.Add(column_CFileName);
            dtProcessing.Columns.Add(column_CSize);
            dtProcessing.Columns.Add(column_CSizeInBytes, typeof(double));
            dtProcessing.Columns.Add(column_CAlreadyExist);
            dtProcessing.Columns.Add(column_CProcess);
            dtProcessing.Columns.Add(column_CStatus);
            dtProcessing.Columns.Add(column_CDetails);
            dtProcessing.Columns.Add(column_SharedType);
            dtProcessing.Columns.Add(column_Version);
            dtProcessing.Columns.Add(column_SharedLink);
            dtProcessing.Columns.Add(column_ResourceType);
            // Mono's DataGridView raises no RowsAdded for rows added to its bound table, so a
            // queued row starts the processing here too (a second call does nothing).
            dtProcessing.RowChanged += (sender, e) => { if (e.Action == DataRowAction.Add) NotifyNewFileAdded(); };
        }

        /// <summary>
        /// Fires after any sort, including the re-sorts these two methods start, so each can set
        /// the arrow on its shown column once the hidden one is sorted.
        /// </summary>
        private void dgvSync_Sorted(object sender, EventArgs e)
        {
            DoDateTimeColumnSort(); DoSizeColumnSort();
        }

        /// <summary>
        /// Lists the current remote folder with a blocking FTP call on the window's thread, with
        /// the form disabled meanwhile, then refreshes metadata and rebuilds dtSync. Any failure on
        /// the way, including in the metadata request, ends in one error box, and the form is
        /// enabled again in both cases.
        /// </summary>
        private void getAllFTPFiles()
        {
            this.Enabled = false;
            dgvSync.Enabled = false;

            FtpWebRequest request;

            // Lines are joined with '\n' and the last one is removed, so the text splits back into
            // exactly the listed lines.
            StringBuilder result = new StringBuilder();
            try
            {
                // The path box shows "user//cloud" as "user/cloud".
                txtboxCurrentFolderPath.Text=userSubFolder.Replace("//","/");
                request = (FtpWebRequest)WebRequest.Create(new Uri(ftpHeader + DomainName + "/" + userSubFolder));
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

                WebResponse response = request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                // to remove the trailing '\n'
                if (result.Length > 0)
                {
                    result.Remove(result.ToString().LastIndexOf('\n'), 1);
                }

                reader.Close();
                response.Close();

              // Metadata is loaded first because CreateUploadedFiledtTable looks up each file in
              // dtSQLite.
              CreateUserDBDetails();
                CreateUploadedFiledtTable(result);
                CreateProcessingFiledtTable();
            }
            catch
            {
                MessageBox.Show("Unable to connect with cloud server. Please check your internet connection or try again.",
                     "Cloud Server Unreachable", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Enabled = true;
            dgvSync.Enabled = true;
        }


      

        /// <summary>
        /// Fetches sharing and version metadata for all the user's resources from the remote
        /// service and reloads dtSQLite. The reply is cut at its first "$", split into records on
        /// '#' and into fields on '|'. Only records with exactly seven fields are kept, so a record
        /// with six or eight fields is dropped silently.
        /// </summary>
        private void CreateUserDBDetails()
        {
         

            string result;
            result = RemoteConnection.RequestResponse(RemoteConnection.GetResourceDetails, pFile_Emailid + "," + pFile_Password + "," + pFile_UserID);
            // With no "$" in the reply, IndexOf gives -1 and Substring throws; the callers' catch
            // blocks report that.
            result = result.Substring(0, result.IndexOf("$"));
            string[] arrayResult = result.Split('#');
            dtSQLite.Clear();
            for (int i = 0; i < arrayResult.Length; i++)
            {
                if (arrayResult[i].Length > 0)
                {
                    string[] arrayResult1 = arrayResult[i].Split('|');
                    if (arrayResult1.Length == 7)
                    {
                        DataRow oDataRow = dtSQLite.NewRow();
                        oDataRow["ResourceName"] = arrayResult1[0];
                        oDataRow["ParentPath"] = arrayResult1[1];
                        oDataRow["SharedType"] = arrayResult1[2];
                        oDataRow["SharedLink"] = arrayResult1[3];
                        oDataRow["VersionNumber"] = arrayResult1[4];
                        oDataRow["VersionNameList"] = arrayResult1[5];
                        oDataRow["ResourceType"] = arrayResult1[6];

                        dtSQLite.Rows.Add(oDataRow);
                    }
                }
            }

            dtSQLite.AcceptChanges();

            // The count shown as shared files is the number of metadata records kept.
            ofrmAccountInformation.FilesSharedCount = dtSQLite.Rows.Count.ToString();
        }




        /// <summary>
        /// Binds dtProcessing and hides its internal columns only while the queue is empty, so a
        /// refresh during processing leaves the running rows alone.
        /// </summary>
        private void CreateProcessingFiledtTable()
        {
            if (dtProcessing == null || dtProcessing.Rows.Count == 0)
            {
                dtProcessing.Clear();
                dgvProcessing.DataSource = dtProcessing;
                dgvProcessing.Columns[column_CAlreadyExist].Visible = false;
                dgvProcessing.Columns[column_CSizeInBytes].Visible = false;
                dgvProcessing.Columns[column_CFileName].Visible = false;
                dgvProcessing.Columns[column_SharedType].Visible = false;

                dgvProcessing.Columns[column_Version].Visible = false;
                dgvProcessing.Columns[column_SharedLink].Visible = false;
                dgvProcessing.Columns[column_ResourceType].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds dtSync from the raw listing: first a ".." row when below the root, then one row
        /// per listed entry except "." and "..". getFileProperty merges each entry with its
        /// metadata, and a line that fails to parse is skipped by the empty catch.
        /// </summary>
        private void CreateUploadedFiledtTable(StringBuilder sFileList)
        {
            dtSync.Clear();

            string sFilestringArray = sFileList.ToString();
            string[] FileArray;
            char[] splitfilechar = { '\n' };
            FileArray = sFilestringArray.Split(splitfilechar);
            if (insideTheParentFolder != "cloud")
            {
                DataRow oDataRowFileList = dtSync.NewRow();
                oDataRowFileList[column_FileName] = "..";
                oDataRowFileList[column_ResourceTypeImage] = Resources.folder;
                oDataRowFileList[column_ResourceType] = "folder";
                oDataRowFileList[column_ShareImage] = Resources.notshared;
                dtSync.Rows.Add(oDataRowFileList);
            }
            for (int i = 0; i < FileArray.Length; i++)
            {
                try
                {
                    if (FileArray[i].ToString().Trim() != "")
                    {
                        // FTPfileInfo parses the listing line, and its FullName, FileType, Size
                        // and FileDateTime fill the row.
                        FTPfileInfo ftpfile = new FTPfileInfo(FileArray[i], "");
                        DataRow oDataRow = dtSync.NewRow();

                        if (ftpfile.FullName != ".")
                        {
                            if (ftpfile.FullName != "..")
                            {
                                oDataRow[column_FileName] = ftpfile.FullName;

                                getFileProperty(ftpfile.FullName);
                                oDataRow[column_Version] = pFile_VersionValue;
                                oDataRow[column_SharedType] = pFile_SharedValue;
                                oDataRow[column_SharedLink] = pFile_SharedID;
                                // Set to "file" first and changed below when the entry is not a
                                // file.
                                oDataRow[column_ResourceType] = "file";
                                oDataRow[column_ShareImage] = pFile_SharedImage;


                                if (ftpfile.FileType == FTPfileInfo.DirectoryEntryTypes.File)
                                {
                                    oDataRow[column_ResourceTypeImage] = Resources.file;
                                }
                                else
                                {
                                    oDataRow[column_ResourceTypeImage] = Resources.folder;
                                    oDataRow[column_ResourceType] = "folder";
                                }

                                oDataRow[column_HiddenSize] = ftpfile.Size;
                                UsedSpace += ftpfile.Size;
                                oDataRow[column_DisplaySize] = getFormatedSize(ftpfile.Size);
                                oDataRow[column_HiddenDateTime] = ftpfile.FileDateTime;
                                // The shown date joins dateFormat with the long time minus zero
                                // seconds, so "10:15:00 AM" becomes "10:15 AM".
                                oDataRow[column_DisplayDateTime] = ftpfile.FileDateTime.ToString(dateFormat) + " " + ftpfile.FileDateTime.ToLongTimeString().Replace(timeFormat, " ");

                                dtSync.Rows.Add(oDataRow);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // Accepting makes every row Unchanged. A later Delete then only marks a row, and
            // indices stay valid until the next AcceptChanges.
            dtSync.AcceptChanges();
            dgvSync.DataSource = dtSync;

            // The internal columns were generated from the table, so they are hidden by name.
            dgvSync.Columns[column_ResourceType].Visible = false;
            dgvSync.Columns[column_HiddenDateTime].Visible = false;
            dgvSync.Columns[column_HiddenSize].Visible = false;

            dgvSync.Columns[column_SharedType].Visible = false;

            dgvSync.Columns[column_Version].Visible = false;
            dgvSync.Columns[column_SharedLink].Visible = false;
        }
         

        /// <summary>
        /// Finds the metadata record for a name in the current folder and leaves its values in the
        /// pFile_ fields. Without exactly one match they keep empty strings and the not-shared
        /// image.
        /// </summary>
        private void getFileProperty(string sFullName)
        {
            pFile_ShortName = pFile_VersionValue = pFile_SharedValue = pFile_SharedID = ""; 
            pFile_SharedImage=Resources.notshared;
            // Quotes are doubled because DataTable.Select takes a filter expression, so a name
            // with an apostrophe still matches.
            DataRow[] dr = dtSQLite.Select("ResourceName='" + sFullName.Replace("'", "''") + "' AND ParentPath='" + userSubFolder.Replace("'", "''") + "'");

            if (dr.Length == 1)
            {
              pFile_SharedValue = dr[0]["SharedType"].ToString();
                pFile_SharedID = dr[0]["SharedLink"].ToString();
                pFile_VersionValue = dr[0]["VersionNumber"].ToString();

                SetSharedTypeImage();
            }
        }   


        /// <summary>
        /// Maps the code in pFile_SharedValue to an icon: "0" not shared, "1" private, "2" public.
        /// Any other value leaves the image as it was.
        /// </summary>
        private void SetSharedTypeImage()
        {
            switch (pFile_SharedValue)
            {
                case "0":
                    pFile_SharedImage = Resources.notshared;
                    break;

                case "1":
                    pFile_SharedImage = Resources.privateshared;
                    break;

                case "2":
                    pFile_SharedImage = Resources.publicshared;
                    break;
            }
        }

        /// <summary>
        /// Turns the sharing label from the share dialog, as stored in CDetails, back into the code
        /// that the service and SetSharedTypeImage use; an unknown label gives "0".
        /// </summary>
        private string GetCodeBySharedType(string pFile_SharedValue)
        {
            switch (pFile_SharedValue)
            {
                case "Remove Sharing" :
                    return "0";

                case "Share as Private" :
                    return "1";

                case  "Share as Public" :
                    return "2";
            }

            return "0";
        }

        /// <summary>
        /// Gives the label for a sharing code; the label travels in CDetails until
        /// GetCodeBySharedType turns it back.
        /// </summary>
        private string GetSharedTypeByCode(string pFile_SharedValue)
        {
            switch (pFile_SharedValue)
            {
                case "0":
                    return "Remove Sharing";

                case "1":
                    return "Share as Private";

                case "2":
                    return "Share as Public";
            }

            return "Remove an Sharing";
        }




         /// <summary>
         /// Lets the user pick files and queues them with the existing-file dialog enabled. Any
         /// exception, including one from file access, is swallowed.
         /// </summary>
         private void UpdateProcessingGrid()
        {
            try
            {
                OpenFileDialog oBrowserDialog = new OpenFileDialog();
                oBrowserDialog.Title = "Select file(s) to backup on cloud server";
                oBrowserDialog.Multiselect = true;

                if (oBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    string[] FileNames = oBrowserDialog.FileNames;
                    ProcessSelectedFilesToUpload(FileNames, true);
                }
            }
            catch
            {
            }
        }

        
        /// <summary>
        /// Queues one upload row per path. With ShowFileAlreadyExistDialogue false, as for
        /// scheduled backup, the configured action replaces the dialog's answer. Names are matched
        /// case-sensitively against the current folder only.
        /// </summary>
        private void ProcessSelectedFilesToUpload(string[] FileNames, bool ShowFileAlreadyExistDialogue)
        {
            for (int i = 0; i < FileNames.Length; i++)
            {
                string sFileName = FileNames[i].ToString();
                if (sFileName.Trim().Length > 0)
                {
                    // FileInfo gives the byte length and the creation time shown to the user in
                    // the conflict dialog.
                    System.IO.FileInfo file_Info1 = new System.IO.FileInfo(FileNames[i]);
                    double dLength = file_Info1.Length;

                    string fileDateTime;
                    fileDateTime = file_Info1.CreationTime.ToString(dateFormat) + " " + file_Info1.CreationTime.ToLongTimeString();

                    // The limit is 10 * 1024^3 = 10,737,418,240 bytes; a file of exactly that size
                    // is accepted.
                    if (dLength <= (10L * 1024 * 1024 * 1024))
                    {
                        // getOnlyFileName returns "" for a path that no longer exists.
                        IndexOfFileAlreadyExistInSyncGrid = IsfilealreadyInUploadSync(getOnlyFileName(FileNames[i]));

                        if (IndexOfFileAlreadyExistInSyncGrid != -1)
                        {
                            // The dialog shows the server and local date and size side by side,
                            // and sResult carries the chosen action.
                            frmFileAlreadyExist ofrmFileAlreadyExist = new frmFileAlreadyExist();
                            ofrmFileAlreadyExist.fname = getOnlyFileName(FileNames[i]);
                            ofrmFileAlreadyExist.ofile = "File on server : Created on " + dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_DisplayDateTime].ToString() + "    Size " + dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_DisplaySize].ToString();
                            ofrmFileAlreadyExist.nfile = "File to upload : Created on " + fileDateTime + "    Size " + getFormatedSize(file_Info1.Length);

                            if (ShowFileAlreadyExistDialogue)
                            {
                                ofrmFileAlreadyExist.ShowDialog();
                            }
                            else
                            {
                                ofrmFileAlreadyExist.sResult = pApp_BackupActionIfFileNameExist;
                            }

                            string sFileExistAction = ofrmFileAlreadyExist.sResult;
                            // An operation that ended while the dialog was open may have moved the rows and this index.
                            IndexOfFileAlreadyExistInSyncGrid = IsfilealreadyInUploadSync(getOnlyFileName(FileNames[i]));
                            // "Skip" queues nothing; any other answer queues the upload with that
                            // action in CAlreadyExist.
                            if (sFileExistAction != FileUploadEXIT)
                            {
                                DataRow oDataRow = dtProcessing.NewRow();

                                oDataRow[column_CFilePath] = FileNames[i];
                                oDataRow[column_CFileName] = getOnlyFileName(FileNames[i]);
                                oDataRow[column_CSize] = getFormatedSize(dLength);
                                oDataRow[column_CSizeInBytes] = dLength.ToString();
                                oDataRow[column_CAlreadyExist] = sFileExistAction;
                                oDataRow[column_CProcess] = ProcessUpload;
                                oDataRow[column_CStatus] = inProgress;

                                if (!ShowFileAlreadyExistDialogue)
                                    oDataRow[column_CDetails] = "Automated backup in " + pApp_BackupActionIfFileNameExist.ToLower() + " mode"; 
                                else
                                    oDataRow[column_CDetails] = sFileExistAction +" mode";

                                // Sharing and version values are carried over from the existing
                                // row, so the listing keeps them after the upload.
                                oDataRow[column_SharedType] = dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_SharedType].ToString();
                                oDataRow[column_Version] = dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_Version].ToString();
                                oDataRow[column_SharedLink] = dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_SharedLink].ToString();

                                file_Info1 = null;
                                // Adding the row raises RowChanged, which starts processing if the
                                // worker is idle.
                                dtProcessing.Rows.Add(oDataRow);
                            }
                        }
                        else
                        {
                            // A new name gets default sharing "0", version "01" and link "00", a
                            // link the share dialog treats as none.
                            DataRow oDataRow = dtProcessing.NewRow();

                            oDataRow[column_CFilePath] = FileNames[i];
                            oDataRow[column_CFileName] = getOnlyFileName(FileNames[i]);
                            oDataRow[column_CSize] = getFormatedSize(dLength);
                            oDataRow[column_CSizeInBytes] = dLength.ToString();
                            oDataRow[column_CAlreadyExist] = NoFileAlreadyExist;
                            oDataRow[column_CProcess] = ProcessUpload;
                            oDataRow[column_CStatus] = inProgress;
                            oDataRow[column_SharedType] = "0";
                            oDataRow[column_Version] = "01";
                            oDataRow[column_SharedLink] = "00";

                            if (!ShowFileAlreadyExistDialogue)
                                oDataRow[column_CDetails] = "Automated backup. Adding new file";
                            else
                                oDataRow[column_CDetails] = "Adding new file";

                            file_Info1 = null;
                            dtProcessing.Rows.Add(oDataRow);
                            dgvProcessing.DataSource = dtProcessing;
                        }
                    }
                    else
                    {
                        // One warning is shown per oversized file; the other files in the
                        // selection are still processed.
                        MessageBox.Show("Files greater than 10 GB can't be uploaded. Please choose files with smaller size.",
                            "Size Limit Exceed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    file_Info1 = null;
                }
            }
        }


        /// <summary>
        /// Builds the local path for a download and throws an IOException when the name leaves the
        /// download folder. With folder "C:\Dl", "a.txt" gives "C:\Dl\a.txt". "..\a.txt" resolves
        /// to "C:\a.txt" and an empty name to "C:\Dl\", and both throw.
        /// </summary>
        private string GetDownloadFilePath(string fileName)
        {
            string baseFolder = Path.GetFullPath(pApp_DownloadPath + "\\");
            string target = Path.GetFullPath(pApp_DownloadPath + "\\" + fileName);
            if (!target.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase) || target.Length <= baseFolder.Length)
            {
                throw new IOException("File name is outside the download folder.");
            }
            return target;
        }

        /// <summary>
        /// Returns the name part of an existing local path, or "" if the path is not an existing
        /// file.
        /// </summary>
        private string getOnlyFileName(string filepath)
        {

            if (System.IO.File.Exists(filepath) == true)
            {
                System.IO.FileInfo file_Info1 = new System.IO.FileInfo(filepath);
                return file_Info1.Name;
            }
            return "";
        }





        /// <summary>
        /// Starts the worker for the first waiting row if none is running; it is called on the
        /// window's thread when a row is added and when the worker ends. Rows that are finished,
        /// cancelled or failed no longer carry the waiting status, so they are passed over.
        /// </summary>
        void NotifyNewFileAdded()
        {
            if (_status_in_progress == false)
            {
                isStopedByUser = false;

                ProcessingGridRowIndex = -1;
                for (int i = 0; i < dtProcessing.Rows.Count; i++)
                {
                    if (dtProcessing.Rows[i][column_CStatus].ToString() == inProgress)
                    {
                        string pProcess = dtProcessing.Rows[i][column_CProcess].ToString();

                        _status_in_progress = true;
                        ProcessingGridRowIndex = i;
                        break;
                    }
                }

                if (ProcessingGridRowIndex != -1)
                {
                    _status_in_progress = true;
                    threadProcessingFTPFile = new Thread(FTPFileProcessing_Started) ;  
                    threadProcessingFTPFile.IsBackground = true;
                    threadProcessingFTPFile.Start() ;
                }
            }
        }

        /// <summary>
        /// Worker body for the row at ProcessingGridRowIndex. It marks the row bold and "0.0%",
        /// reads its fields and builds one FTP request for the file in the current folder. It then
        /// runs the operation that CProcess names and updates the tables on the window's thread, or
        /// writes a failure status. Finally it starts the next waiting row.
        /// </summary>
        void FTPFileProcessing_Started()
        {
            threadProcessingFTPFile .Join(300);
            _status_in_progress = true;

            Stream ftpStream = null;
            FileStream dfs = null;
            string pProcess = "";

            Font boldFont = new Font(dgvProcessing.DefaultCellStyle.Font.FontFamily, dgvProcessing.DefaultCellStyle.Font.Size, System.Drawing.FontStyle.Bold);
            // The grids and the tables bound to them change on the window's thread only: under Mono
            // a grid changed by this thread while it paints crashes the program.
            Invoke((MethodInvoker)delegate { dgvProcessing.Rows[ProcessingGridRowIndex].DefaultCellStyle.Font = boldFont; });
            try
            {
                threadProcessingFTPFile .Join(400);

                Invoke((MethodInvoker)delegate { dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = Percent0; });
                // All row values are read once here, so later changes to the row do not affect
                // this run.
                pProcess = dtProcessing.Rows[ProcessingGridRowIndex][column_CProcess].ToString();
                string sFilename = dtProcessing.Rows[ProcessingGridRowIndex][column_CFileName].ToString();
                string filepath = dtProcessing.Rows[ProcessingGridRowIndex][column_CFilePath].ToString();
                string isFileAlreadyExistInFTPServr = dtProcessing.Rows[ProcessingGridRowIndex][column_CAlreadyExist].ToString();
                string details = dtProcessing.Rows[ProcessingGridRowIndex][column_CDetails].ToString();
                string fileOrFolder = dtProcessing.Rows[ProcessingGridRowIndex][column_ResourceType].ToString();
                string xSharedID = dtProcessing.Rows[ProcessingGridRowIndex][column_SharedLink].ToString();
                string xVersion = dtProcessing.Rows[ProcessingGridRowIndex][column_Version].ToString();
                string xVersionnameList = dtProcessing.Rows[ProcessingGridRowIndex][column_Version].ToString();

                // CSizeInBytes holds a whole number, so long.Parse accepts it; new folders store
                // "0".
                long filesize = long.Parse(dtProcessing.Rows[ProcessingGridRowIndex][column_CSizeInBytes].ToString());
                // Chunk size comes from the speed setting, and the buffer is reused for every
                // read.
                int BufferLength = getBufferLength();


                byte[] buffer = new Byte[BufferLength];

                int bytesRead = 0;
                long iFileAlreadyExistLength = 0;

                FtpWebRequest request;

                // For folder "user//cloud" and file "a.txt" the URL ends in "/user//cloud/a.txt"
                // after the host.
                request = (FtpWebRequest)WebRequest.Create(new Uri(ftpHeader + DomainName + "/" + userSubFolder + "/" + sFilename));
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                if (pProcess == ProcessUpload)
                {

                    System.IO.FileInfo file_Info1 = new System.IO.FileInfo(filepath);
                    dfs = file_Info1.OpenRead(); ftpStream = null;

                    // Partial: the server copy's listed size is skipped locally and the rest is
                    // appended, so a 1000-byte file with 400 bytes on the server sends the last
                    // 600.
                    if (isFileAlreadyExistInFTPServr == FileUploadContinue)
                    {
                        iFileAlreadyExistLength = getAlreadyExistFileLengthToSkipAndAppend(sFilename);
                        dfs.Seek(iFileAlreadyExistLength, SeekOrigin.Begin);
                        request.Method = WebRequestMethods.Ftp.AppendFile;
                    }

                    // Replace: the server file is deleted first, then a fresh request is built,
                    // because an FtpWebRequest carries out a single command.
                    if (isFileAlreadyExistInFTPServr == FileUploadReplace)
                    {
                        request.Method = WebRequestMethods.Ftp.DeleteFile;

                        string result = string.Empty;
                        FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                        long size = response.ContentLength;
                        Stream datastream = response.GetResponseStream();
                        StreamReader sr = new StreamReader(datastream);
                        result = sr.ReadToEnd();
                        sr.Close();
                        datastream.Close();
                        response.Close();
                        UsedSpace -= filesize;

                        request = null;
                        request = (FtpWebRequest)WebRequest.Create(new Uri(ftpHeader + DomainName + "/" + userSubFolder + "/" + sFilename));
                        request.UseBinary = true;
                        request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                        request.Method = WebRequestMethods.Ftp.UploadFile;
                    }

                    if (isFileAlreadyExistInFTPServr == NoFileAlreadyExist)
                    {
                        request.Method = WebRequestMethods.Ftp.UploadFile;
                    }

                    // Starting at -1 makes the loop run at least once; it ends after the read that
                    // returns 0 at end of file.
                    bytesRead = -1;
                    long prevousSlice = 0;

                    ftpStream = request.GetRequestStream();

                    while (bytesRead != 0)
                    {
                        // Cancel takes effect between chunks, and the part already sent stays on
                        // the server.
                        if (isStopedByUser)
                            break;


                        StreamPosition1 = dfs.Position;
                        DateTime dt1 = DateTime.Now;


                        bytesRead = dfs.Read(buffer, 0, BufferLength);
                        ftpStream.Write(buffer, 0, bytesRead);
                        prevousSlice = bytesRead;

                        DateTime dt2 = DateTime.Now;


                        // Progress uses the file position, so after a partial skip it counts the
                        // skipped part too: with 400 bytes skipped and 300 sent of 1000, it shows
                        // 70.00%.
                        StreamPosition2 = prevousSlice = dfs.Position;


                        double d = ((double)prevousSlice / (double)filesize) * 100;
                        string sPercent = string.Format(sizeFormat, d) + "%";
                        string formatedSize = getFormatedSize(prevousSlice);
                        formatedSize = sPercent + " " + formatedSize + uploaded;

                        Invoke((MethodInvoker)delegate { dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = formatedSize; });

                        // Only the bytes of this chunk are counted, taken from the positions
                        // recorded around it.
                        TotalUploadRemainingInBytes -= StreamPosition2 - StreamPosition1;
                        UsedSpace += StreamPosition2 - StreamPosition1;
                    }


                    ftpStream.Close(); dfs.Close();
                }


                // Folder creation makes the directory named in the URL; cancel does not affect it.
                if (pProcess == ProcessCreateNewFolder)
                {
                    request.Method = WebRequestMethods.Ftp.MakeDirectory;
                    FtpWebResponse resp1 = (FtpWebResponse)request.GetResponse();
                    resp1.Close();
                }


                // Delete and rename run only if not cancelled, and they tell the metadata service
                // after the FTP command succeeds.
                if (pProcess == ProcessDelete)
                {
                    if (fileOrFolder == "file")
                    {
                        request.Method = WebRequestMethods.Ftp.DeleteFile;
                    }
                    else
                    {
                        request.Method = WebRequestMethods.Ftp.RemoveDirectory;
                    }

                    if (isStopedByUser == false)
                    {
                        FtpWebResponse resp1 = (FtpWebResponse)request.GetResponse();
                        resp1.Close();

                        RemoteConnection.RequestResponse(RemoteConnection.DeleteResource, pFile_UserID + "," + fileOrFolder + "," + sFilename + "," + userSubFolder);
                    }
                }


                if (pProcess == ProcessRename)
                {
                    // "RENAME" is the FtpWebRequest method for a rename; RenameTo takes the new
                    // name from CDetails.
                    request.Method = "RENAME";

                    if (isStopedByUser == false)
                    {
                        request.RenameTo = details;
                        FtpWebResponse resp1 = (FtpWebResponse)request.GetResponse();
                        resp1.Close();

                        RemoteConnection.RequestResponse(RemoteConnection.RenameResource, pFile_UserID + "," + fileOrFolder + "," + sFilename + "," + userSubFolder + "," + details);
                    }
                }


                // Sharing touches only the metadata service: a leading "x" is stripped from the
                // link, the label is turned back into its code, and dtSQLite is reloaded
                // afterwards. CAlreadyExist holds "Y" or "N" here, depending on whether the row
                // had a link.
                if (pProcess == ProcessSharing)
                {
                    if (isStopedByUser == false)
                    {
                        string xSharedIDfinal = xSharedID;


                        if (xSharedIDfinal.StartsWith("x"))
                        {
                            xSharedIDfinal = xSharedIDfinal.Remove(0, 1);
                        }

                        details = GetCodeBySharedType(details);


                        RemoteConnection.RequestResponse(RemoteConnection.ShareResource, pFile_UserID + "," + isFileAlreadyExistInFTPServr + "," + sFilename + "," + userSubFolder + "," + details + "," + xSharedIDfinal + "," + xVersion + "," + xVersionnameList + "," + fileOrFolder);

                        CreateUserDBDetails();
                    }
                }

                // Download writes into the download folder, creating it first; GetDownloadFilePath
                // keeps a name from leaving it. Progress is measured against the listed size.
                if (pProcess == ProcessDownload)
                {
                    if (!Directory.Exists(pApp_DownloadPath))
                    {
                        Directory.CreateDirectory(pApp_DownloadPath);
                    }

                    // FileMode.Create overwrites a local file of the same name.
                    dfs = new FileStream(GetDownloadFilePath(sFilename), FileMode.Create);
                    request.Method = WebRequestMethods.Ftp.DownloadFile;
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    ftpStream = response.GetResponseStream();
                    long datasize = response.ContentLength;
                    bytesRead = -1;
                    long bytesReadTotal = 0;

                    while (bytesRead != 0)
                    {
                        if (isStopedByUser)
                            break;

                        DateTime dt1 = DateTime.Now;
                        StreamPosition1 = dfs.Position;

                        bytesRead = ftpStream.Read(buffer, 0, BufferLength);
                        dfs.Write(buffer, 0, bytesRead);
                        DateTime dt2 = DateTime.Now;

                        StreamPosition2 = bytesReadTotal = dfs.Position;


                        double d = ((double)bytesReadTotal / (double)filesize) * 100;
                        string sPercent = string.Format(sizeFormat, d) + "%";
                        string formatedSize = getFormatedSize(bytesReadTotal);
                        formatedSize = sPercent + " " + formatedSize + downloaded;

                        Invoke((MethodInvoker)delegate { dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = formatedSize; });

                        TotalUploadRemainingInBytes -= StreamPosition2 - StreamPosition1;
                        UsedSpace += StreamPosition2 - StreamPosition1;
                    }


                    ftpStream.Close();
                    dfs.Close();
                    response.Close();
                }


                // Final step on the window's thread. A finished row becomes "Completed" and its
                // result goes into dtSync. A cancelled row becomes "Canceled", and its unsent
                // bytes are taken off the remaining total.
                Invoke((MethodInvoker)delegate
                {
                    if (!isStopedByUser)
                    {
                        dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = Percent100;

                        if (pProcess == ProcessUpload)
                        {
                            UpdateProcessingRecordsToSyncRecords(ProcessingGridRowIndex, true);
                        }

                        if (pProcess == ProcessCreateNewFolder)
                        {
                            UpdateProcessingRecordsToSyncRecords(ProcessingGridRowIndex, false);
                        }

                        if (pProcess == ProcessDelete)
                        {
                            DeleteSyncRecord(ProcessingGridRowIndex);
                        }

                        if (pProcess == ProcessRename)
                        {
                            // Rename and sharing look up the row by its old name just before
                            // UpdateProcessingRecordsToSyncRecords reads the shared index.
                            IndexOfFileAlreadyExistInSyncGrid = IsfilealreadyInUploadSync(sFilename);
                            UpdateProcessingRecordsToSyncRecords(ProcessingGridRowIndex, true);
                        }

                        if (pProcess == ProcessSharing)
                        {
                            IndexOfFileAlreadyExistInSyncGrid = IsfilealreadyInUploadSync(sFilename);
                            UpdateProcessingRecordsToSyncRecords(ProcessingGridRowIndex, true);
                        }
                    }
                    else
                    {
                        dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = statusCancelled;
                        dtProcessing.Rows[ProcessingGridRowIndex][column_CDetails] = dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus].ToString();
                        TotalUploadRemainingInBytes -= long.Parse( dtProcessing.Rows[ProcessingGridRowIndex][column_CSizeInBytes].ToString()) - StreamPosition2;
                    }
                });
            }
            catch ( Exception ex  )
            {
                // An abort from closing the window is ignored. Any other failure prefixes the
                // row's status by operation, for example "Backup problem at 45.00% 4.5 MB
                // Backuped".
                if (ex.Message != Threadwasbeingaborted)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        if (pProcess == ProcessUpload)
                        {
                            dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = Uploadproblemat + dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus].ToString();
                        }

                        if (pProcess == ProcessDownload)
                        {
                            dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = Downloadproblemat + dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus].ToString();
                        }

                        if (pProcess == ProcessDelete)
                        {
                            dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = Deleteproblem;
                        }

                        if (pProcess == ProcessRename)
                        {
                            dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = Renameproblem;
                        }

                        if (pProcess == ProcessSharing)
                        {
                            dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = Sharingproblem;
                        }

                        if (pProcess == ProcessCreateNewFolder)
                        {
                            dtProcessing.Rows[ProcessingGridRowIndex][column_CStatus] = CreateNewFolderproblem;
                        }
                    });
                }
            }


            // Cleanup runs after both success and failure, and errors here are ignored.
            try
            {
                if (ftpStream != null)
                    ftpStream.Close();

                if (dfs != null)
                    dfs.Close();

                Font boldFont1 = new Font(dgvProcessing.DefaultCellStyle.Font.FontFamily, dgvProcessing.DefaultCellStyle.Font.Size, System.Drawing.FontStyle.Regular);
                Invoke((MethodInvoker)delegate { dgvProcessing.Rows[ProcessingGridRowIndex].DefaultCellStyle.Font = boldFont1; });
            }
            catch
            {
            }
            // The flags are cleared before the next row is looked for, so NotifyNewFileAdded can
            // start it.
            isStopedByUser = false;
            _status_in_progress = false;
            startTimerRefresh = true;
            // On the window's thread, as for a newly queued row, so that two never start a worker at once.
            Invoke((MethodInvoker)NotifyNewFileAdded);
        }

        /// <summary>
        /// Queues an operation on the selected listing row. Size, sharing and version come from
        /// that row, and Details and xSharedID from the caller. The row is added on the window's
        /// thread, so RowChanged starts the worker when it is idle.
        /// </summary>
        private void UpdateSyncRecordsToProcessingRecords(string ProcessType, string Details, string xSharedID)
        {
            if (dgvSync.Rows.Count > 0)
            {
                DataRow oDataRow = dtProcessing.NewRow();
                oDataRow[column_CFilePath] = dgvSync.SelectedRows[0].Cells[column_FileName].Value.ToString();
                oDataRow[column_CFileName] = dgvSync.SelectedRows[0].Cells[column_FileName].Value.ToString();
                oDataRow[column_CSize] = dgvSync.SelectedRows[0].Cells[column_DisplaySize].Value.ToString();
                oDataRow[column_CSizeInBytes] = dgvSync.SelectedRows[0].Cells[column_HiddenSize].Value.ToString();

                // "Y" or "N" tells the sharing request whether the file already had a link.
                if (dgvSync.SelectedRows[0].Cells[column_SharedLink].Value.ToString() == "")
                    oDataRow[column_CAlreadyExist] = "N";
                else
                    oDataRow[column_CAlreadyExist] = "Y";


                oDataRow[column_CProcess] = ProcessType;
                oDataRow[column_CStatus] = inProgress;
                oDataRow[column_CDetails] = Details;


                 oDataRow[column_SharedType] = dgvSync.SelectedRows[0].Cells[column_SharedType].Value.ToString();
                 oDataRow[column_Version] = dgvSync.SelectedRows[0].Cells[column_Version].Value.ToString();
                 oDataRow[column_SharedLink] =xSharedID;
                oDataRow[column_ResourceType] = dgvSync.SelectedRows[0].Cells[column_ResourceType].Value.ToString() ;



                dtProcessing.Rows.Add(oDataRow);

                // AcceptChanges raises RowChanged with Commit, not Add, so it starts nothing more.
                dtProcessing.AcceptChanges();
                dgvProcessing.DataSource = dtProcessing;


            }
        }

        /// <summary>
        /// Applies a finished queue row to dtSync. Upload and folder creation replace any row of
        /// the same name with a fresh one dated now. Rename changes the name at
        /// IndexOfFileAlreadyExistInSyncGrid, and sharing updates the code, link and icon there.
        /// </summary>
        private void UpdateProcessingRecordsToSyncRecords(int ProcessingRowIndex, bool isFile)
        {

            if (dgvProcessing.Rows.Count > 0)
            {
                string ProcessType = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_CProcess].Value.ToString();

                if (ProcessType == ProcessUpload || ProcessType == ProcessCreateNewFolder)
                {
                    // This file's own row: the shared index is the last queued file's.
                    int IndexOfFileInSyncGrid = IsfilealreadyInUploadSync(dgvProcessing.Rows[ProcessingRowIndex].Cells[column_CFileName].Value.ToString());
                    if (IndexOfFileInSyncGrid >= 0)
                    {
                        // Delete only marks this Unchanged row, which disappears at AcceptChanges
                        // below.
                        dtSync.Rows[IndexOfFileInSyncGrid].Delete();
                    }

                    DataRow oDataRow = dtSync.NewRow();
                    oDataRow[column_FileName] = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_CFileName].Value.ToString();
                    oDataRow[column_HiddenSize] = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_CSizeInBytes].Value.ToString();

                    double dLength = Convert.ToDouble(dgvProcessing.Rows[ProcessingRowIndex].Cells[column_CSizeInBytes].Value.ToString());
                    oDataRow[column_DisplaySize] = getFormatedSize(dLength);
                    // The text of DateTime.Now is converted back into the DateTime column.
                    oDataRow[column_HiddenDateTime] = DateTime.Now.ToString();
                    oDataRow[column_DisplayDateTime] = DateTime.Now.ToString(dateFormat) + " " + DateTime.Now.ToLongTimeString().Replace(timeFormat, " ");

                    oDataRow[column_Version] = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_Version].Value.ToString();
                    oDataRow[column_SharedLink] = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_SharedLink].Value.ToString();
                    oDataRow[column_SharedType] = pFile_SharedValue = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_SharedType].Value.ToString();


                    if (isFile)
                    {
                        oDataRow[column_ResourceTypeImage] = Resources.file;
                        oDataRow[column_ResourceType] = "file";
                        // A new or replaced row starts with the not-shared icon in both branches,
                        // whatever SharedType says.
                        oDataRow[column_ShareImage] = Resources.notshared;
                    }
                    else
                    {
                        oDataRow[column_ResourceTypeImage] = Resources.folder;
                        oDataRow[column_ResourceType] = "folder";
                        oDataRow[column_ShareImage] = Resources.notshared;
                    }


                    dtSync.Rows.Add(oDataRow);
                }


                if (ProcessType == ProcessRename)
                {
                    if (IndexOfFileAlreadyExistInSyncGrid >= 0)
                    {
                        // CDetails holds the new name for a rename.
                        dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_FileName] = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_CDetails].Value.ToString();
                    }
                }

                if (ProcessType == ProcessSharing)
                {
                    if (IndexOfFileAlreadyExistInSyncGrid >= 0)
                    {
                        pFile_SharedValue = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_CDetails].Value.ToString();
                        pFile_SharedValue = GetCodeBySharedType(pFile_SharedValue);

                        dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_SharedType] = pFile_SharedValue;
                        dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_SharedLink] = dgvProcessing.Rows[ProcessingRowIndex].Cells[column_SharedLink].Value.ToString();
                        SetSharedTypeImage();
                        dtSync.Rows[IndexOfFileAlreadyExistInSyncGrid][column_ShareImage] = pFile_SharedImage;
                    }
                }


                dtSync.AcceptChanges();
                dgvSync.DataSource = dtSync;
            }
        }

        /// <summary>
        /// Removes every listing row whose name equals the deleted one. Rows are only marked until
        /// AcceptChanges, so the loop's indices stay valid.
        /// </summary>
        private void DeleteSyncRecord(int ProcessingGridRowIndex)
        {

            if (dtProcessing.Rows.Count > 0)
            {
                string fName = dgvProcessing.Rows[ProcessingGridRowIndex].Cells[column_CFileName].Value.ToString();

                for (int i = 0; i < dtSync.Rows.Count; i++)
                {
                    if (dtSync.Rows[i][column_FileName].ToString() == fName)
                    {
                        dtSync.Rows[i].Delete();
                    }
                }

                dtSync.AcceptChanges();
                dgvSync.DataSource = dtSync;
            }
        }

        /// <summary>
        /// Adds each upload's remaining bytes to TotalUploadRemainingInBytes, then tries to start
        /// processing. The grid's columns are not sortable, so a grid row index equals the table
        /// row index.
        /// </summary>
        void dgvProcessing_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

            if ((dtProcessing.Rows[e.RowIndex][column_CProcess]).ToString() == ProcessUpload)
            {
                if ((dtProcessing.Rows[e.RowIndex][column_CAlreadyExist]).ToString() == FileUploadContinue)
                {
                    // Partial adds only the missing part, for example 1000 - 400 = 600 bytes.
                    long iAppendLength = long.Parse(dtProcessing.Rows[e.RowIndex][column_CSizeInBytes].ToString()) - getAlreadyExistFileLengthToSkipAndAppend(dtProcessing.Rows[e.RowIndex][column_CFileName].ToString());
                    TotalUploadRemainingInBytes += iAppendLength;
                }

                if ((dtProcessing.Rows[e.RowIndex][column_CAlreadyExist]).ToString() == FileUploadReplace)
                {
                    TotalUploadRemainingInBytes += long.Parse(dtProcessing.Rows[e.RowIndex][column_CSizeInBytes].ToString());
                }

                if ((dtProcessing.Rows[e.RowIndex][column_CAlreadyExist]).ToString() == NoFileAlreadyExist)
                {
                    TotalUploadRemainingInBytes += long.Parse(dtProcessing.Rows[e.RowIndex][column_CSizeInBytes].ToString());
                }
            }

            NotifyNewFileAdded();
        }


        /// <summary>
        /// Formats bytes with 1024-based units and at most two decimals: 500 gives "500 bytes",
        /// 1536 gives "1.5 KB" and 5,242,880 gives "5 MB". Anything from 1024^3 up is shown in GB.
        /// </summary>
        private string getFormatedSize(double sSize)
        {
            string retSize = "";
            if (sSize < (1024))
            {
                retSize = string.Format(sizeFormat, sSize);
                // Parsing and printing again drops trailing zeros, so "1.50" becomes "1.5" and
                // "5.00" becomes "5".
                double d = double.Parse(retSize);
                retSize = d.ToString() + size_bytes;
                return retSize;
            }

            if (sSize < (1024 * 1024))
            {
                sSize = (double)sSize / 1024;
                retSize = string.Format(sizeFormat, sSize);
                double d = double.Parse(retSize);
                retSize = d.ToString() + size_KB;
                return retSize;
            }

            if (sSize < (1024 * 1024 * 1024))
            {
                sSize = (double)sSize / (1024 * 1024);
                retSize = string.Format(sizeFormat, sSize);
                double d = double.Parse(retSize);
                retSize = d.ToString() + size_MB;
                return retSize;
            }

            sSize = (double)sSize / (1024 * 1024 * 1024);
            retSize = string.Format(sizeFormat, sSize);
            double dv = double.Parse(retSize);
            retSize = dv.ToString() + size_GB;
            return retSize;
        }

        /// <summary>
        /// Size of the listed file with this name, compared case-insensitively, or 0 if there is
        /// none; this is how many bytes a partial upload skips.
        /// </summary>
        private long getAlreadyExistFileLengthToSkipAndAppend(string fname)
        {
            for (int i = 0; i < dtSync.Rows.Count; i++)
            {
                if (dtSync.Rows[i][column_FileName].ToString().ToUpper() == fname.ToUpper())
                {
                    return Convert.ToInt64(dtSync.Rows[i][column_HiddenSize].ToString());
                }
            }
            return 0;
        }

        void getNetSpeed(DateTime t1, DateTime t2, long sliceuploaded)
        {
            TimeSpan diff1 = t2.TimeOfDay - t1.TimeOfDay;
            double speed;
            double speed4;
            long rest;

            if (t2.TimeOfDay.Equals(t1.TimeOfDay) == false)
            {
                speed = sliceuploaded / 1024d;
                speed4 = (double)diff1.TotalMilliseconds / 1000;
                speed = speed / speed4;

                DSpeed1 = DSpeed2;
                DSpeed2 = DSpeed3;
                DSpeed3 = DSpeed4;
                DSpeed4 = DSpeed5;
                DSpeed5 = speed;

                speed = (DSpeed1 + DSpeed2 + DSpeed3 + DSpeed4 + DSpeed5) / 5;
                SpeedIterationCount = SpeedIterationCount + 1;
                if (SpeedIterationCount % 2 == 0)
                {
                    SpeedIterationCount = 0;
                    string a = string.Format(timeDifference, speed);
                }

                speed4 = TotalUploadRemainingInBytes / 1024d / speed;
                string sr = string.Format(timeDifference, speed4); rest = long.Parse(sr);
                UserDefinedDateTime time = new UserDefinedDateTime(rest);
            } 
        }

        /// <summary>
        /// Makes the Size column sort by byte count. A click sorts the text column; this method
        /// re-sorts by the hidden number column and flips the stored direction. The Sorted event
        /// raised by that re-sort reaches the first branch, which draws the arrow on the shown
        /// column.
        /// </summary>
        private void DoSizeColumnSort()
        {

            if (dgvSync.SortedColumn.Name == column_HiddenSize)
            {
                if (IsSortAsc_DisplaySize)
                {
                    dgvSync.Columns[column_DisplaySize].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else
                {
                    dgvSync.Columns[column_DisplaySize].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }
            }

            if (dgvSync.SortedColumn.Name == column_DisplaySize)
            {
                if (IsSortAsc_DisplaySize)
                {
                    dgvSync.Sort(dgvSync.Columns[column_HiddenSize], ListSortDirection.Ascending);
                    IsSortAsc_DisplaySize = false;
                }
                else
                {
                    dgvSync.Sort(dgvSync.Columns[column_HiddenSize], ListSortDirection.Descending);
                    IsSortAsc_DisplaySize = true;
                }
            }
        }

        /// <summary>
        /// Same scheme for the Added On column, sorting by the hidden DateTime column.
        /// </summary>
        private void DoDateTimeColumnSort()
        {

            if (dgvSync.SortedColumn.Name == column_HiddenDateTime)
            {
                if (IsSortAsc_DisplayDateTime)
                {
                    dgvSync.Columns[column_DisplayDateTime].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else
                {
                    dgvSync.Columns[column_DisplayDateTime].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }
            }

            if (dgvSync.SortedColumn.Name == column_DisplayDateTime)
            {
                if (IsSortAsc_DisplayDateTime)
                {
                    dgvSync.Sort(dgvSync.Columns[column_HiddenDateTime], ListSortDirection.Ascending);
                    IsSortAsc_DisplayDateTime = false;
                }
                else
                {
                    dgvSync.Sort(dgvSync.Columns[column_HiddenDateTime], ListSortDirection.Descending);
                    IsSortAsc_DisplayDateTime = true;
                }
            }
        }

        /// <summary>
        /// Index of the first dtSync row whose name equals fName exactly (case-sensitive), or -1;
        /// the ".." row counts as a name.
        /// </summary>
        private int IsfilealreadyInUploadSync(string fName)
        {
            if (dtSync != null && dtSync.Rows.Count > 0)
            {
                for (int i = 0; i < dtSync.Rows.Count; i++)
                {
                    if (dtSync.Rows[i][column_FileName].ToString() == fName)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private int IsfilealreadyInProcessing(string fName)
        {
            if (dtProcessing != null && dtProcessing.Rows.Count > 0)
            {
                for (int i = 0; i < dtProcessing.Rows.Count; i++)
                {
                    if (dtProcessing.Rows[i][column_CFileName].ToString() == fName)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Chunk size in bytes for the connection-speed label, from 512 up to 175 * 1024 = 179,200;
        /// an empty label gives 5120.
        /// </summary>
        private int getBufferLength()
        {

            int buflen = 0;

            if (sNetworkConnectionSpeed == "Dont know, keep it default" || sNetworkConnectionSpeed == "")
               buflen = 5 * 1024;


            if (sNetworkConnectionSpeed == "2400 bps to 56 Kbps")
                buflen = 512;


            if (sNetworkConnectionSpeed == "56 Kbps to 128 Kbps")
                buflen = 1024;


            if (sNetworkConnectionSpeed == "128 Kbps to 512 Kbps")
                buflen = 2048;


            if (sNetworkConnectionSpeed == "512 Kbps to 3Mbps")
                buflen = 5 * 1024;


            if (sNetworkConnectionSpeed == "3Mbps to 8Mbps")
                buflen = 10 * 1024;


            if (sNetworkConnectionSpeed == "8Mbps to 20Mbps")
                buflen = 20 * 1024;


            if (sNetworkConnectionSpeed == "20Mbps to 35Mbps")
                buflen = 50 * 1024;


            if (sNetworkConnectionSpeed == "35Mbps to 44Mbps")
                buflen = 75 * 1024;


            if (sNetworkConnectionSpeed == "44Mbps to 155Mbps")
                buflen = 100 * 1024;


            if (sNetworkConnectionSpeed == "155Mbps or more")
                buflen = 175 * 1024;

            return buflen;
        }

        /// <summary>
        /// Opens the queue menu only over a data row, and enables Cancel unless the row is
        /// finished, cancelled or failed.
        /// </summary>
        private void contextMenuStripProcess_Opening(object sender, CancelEventArgs e)
        {
            if (enablecontextMenuStripProcess == true)
            {
                contextMenuStripProcess.Visible = true;

                string pSatus = dgvProcessing.SelectedRows[0].Cells[column_CStatus].Value.ToString();
                if (pSatus == Percent100 || pSatus == statusCancelled || pSatus.Contains (problem ) )
                {
                    ProcessMenuItemCancel.Enabled = false;
                }
                else
                {
                    ProcessMenuItemCancel.Enabled = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A right click first selects the row under the pointer, so SelectedRows[0] in the menu
        /// handlers is the clicked row.
        /// </summary>
        private void dgvProcessing_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTest = this.dgvProcessing.HitTest(e.X, e.Y);

                if (hitTest.RowIndex >= 0)
                {
                    dgvProcessing.ClearSelection();
                    dgvProcessing.Rows[hitTest.RowIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// The header row has index -1, so the menu stays off over headers.
        /// </summary>
        private void dgvProcessing_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                enablecontextMenuStripProcess = true;
            }
            else
            {
                enablecontextMenuStripProcess = false;
            }
        }
        private void dgvProcessing_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            enablecontextMenuStripProcess = false;
        }
        /// <summary>
        /// Leaving a cell also resets the hand cursor set over the Share column.
        /// </summary>
        private void dgvSync_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            enablecontextMenuStripSync = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Enables the listing menu over data rows except "..", and hides Download for folders.
        /// </summary>
        private void dgvSync_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvSync.Rows[e.RowIndex].Cells[column_FileName].Value.ToString() != "..")
            {
                if (dgvSync.Rows[e.RowIndex].Cells[column_ResourceType].Value.ToString() == "folder")
                {
                    contextMenuStripSync.Items["ProcessMenuItemDownload"].Visible = false;
                }
                else
                {
                    contextMenuStripSync.Items["ProcessMenuItemDownload"].Visible = true;
                }

                enablecontextMenuStripSync = true;
            }
            else
            {
                enablecontextMenuStripSync = false;
            }
        }

        /// <summary>
        /// Selects the right-clicked listing row so the Download, Rename and Delete items act on
        /// it.
        /// </summary>
        private void dgvSync_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTest = this.dgvSync.HitTest(e.X, e.Y);

                if (hitTest.RowIndex >= 0)
                {
                    dgvSync.ClearSelection();
                    dgvSync.Rows[hitTest.RowIndex].Selected = true;
                }
            }
        }

        private void contextMenuStripSync_Opening(object sender, CancelEventArgs e)
        {
            if (enablecontextMenuStripSync == true)
            {
                contextMenuStripSync.Visible = true;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Queues a delete of the selected row after confirmation.
        /// </summary>
        private void ProcessMenuItemDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to delete selected file? Press Yes to continue or No to cancel",
                "Delete File", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes && dgvSync.SelectedRows.Count == 1)
            {
                UpdateSyncRecordsToProcessingRecords(ProcessDelete, "", "");
            }
        }

      

        /// <summary>
        /// Queues a download of the selected file.
        /// </summary>
        private void ProcessMenuItemDownload_Click(object sender, EventArgs e)
        {
            if (dgvSync.SelectedRows.Count == 1)
            {
                    UpdateSyncRecordsToProcessingRecords(ProcessDownload, "", "");
            }
        }

        /// <summary>
        /// Asks for a new name and queues a rename unless the name is empty, unchanged or already
        /// used in the listing; the current link goes with the row.
        /// </summary>
        private void ProcessMenuItemRename_Click(object sender, EventArgs e)
        {
            if (dgvSync.SelectedRows.Count == 1)
            {
                frmRenameFile ofrmRenameFile = new frmRenameFile();
                ofrmRenameFile.isfile = dgvSync.SelectedRows[0].Cells[column_ResourceType].Value.ToString();
                ofrmRenameFile.currentfilename = dgvSync.SelectedRows[0].Cells[column_FileName].Value.ToString();

                string sSharedLink = dgvSync.SelectedRows[0].Cells[column_SharedLink].Value.ToString();
                ofrmRenameFile.ShowDialog();

                if (ofrmRenameFile.newfilename != "" && ofrmRenameFile.newfilename != ofrmRenameFile.currentfilename)
                {
                    if (IsfilealreadyInUploadSync(ofrmRenameFile.newfilename) >= 0)
                    {
                        MessageBox.Show("File with the same name already exist. Please try with another name",
                            "File already exist on Cloud", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } 
                    else
                    {
                        UpdateSyncRecordsToProcessingRecords(ProcessRename, ofrmRenameFile.newfilename, sSharedLink);
                    }
                }
            }
        }

        /// <summary>
        /// Ticks every 300 ms. After the worker ends, it moves the splitter down and back by one
        /// pixel, which lays the panes out again; errors are ignored.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                if (startTimerRefresh == true)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.SplitterDistance - 1;
                    splitContainerMain.SplitterDistance = splitContainerMain.SplitterDistance + 1;
                    startTimerRefresh = false;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// A waiting row ("In Progress") is marked Canceled, so NotifyNewFileAdded passes it over.
        /// A running row, whose status is a percentage, sets isStopedByUser, and the worker stops
        /// after its current chunk.
        /// </summary>
        private void ProcessMenuItemCancel_Click(object sender, EventArgs e)
        {
            string pStatus = dgvProcessing.SelectedRows[0].Cells[column_CStatus].Value.ToString();

            if (pStatus == inProgress)
            {
                dgvProcessing.SelectedRows[0].Cells[column_CStatus].Value = statusCancelled;
                // get row id of selected row from "processing grid" record to processing grid data table

                dtProcessing.Rows[dgvProcessing.SelectedRows[0].Index][column_CStatus] = statusCancelled;
            }

            if (pStatus != inProgress && pStatus != Percent100)
            {
                isStopedByUser = true;
            }

        }
        

      


        #endregion Private Methods starts here . . .

        /// <summary>
        /// Shows the account window filled by InitializeVariables and CreateUserDBDetails.
        /// </summary>
        private void btnAccountInfo_Click(object sender, EventArgs e)
        {
            ofrmAccountInformation.ShowDialog();
        }

        /// <summary>
        /// Reloads settings after the dialog closes, whatever the user chose.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            frmSettings ofrmSettings = new frmSettings();
            ofrmSettings.ShowDialog(this);
            InitializeVariables();
        }

        /// <summary>
        /// Closing goes through frmSync_FormClosing, which asks for confirmation.
        /// </summary>
        private void btnLogOff_Click(object sender, EventArgs e)
        {
           
            this.Close();
        }

        private void btnConvertToPremium_Click(object sender, EventArgs e)
        {
           System.Diagnostics.Process.Start(RemoteConnection.micrologin);
        }

        /// <summary>
        /// Hands the account page address to the desktop's default handler.
        /// </summary>
        private void btnGoToCloudServer_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(RemoteConnection.micrologin);
        }

        private void btnContactUs_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(RemoteConnection.contactPage);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(RemoteConnection.helpPage);
        }

        /// <summary>
        /// Asks before closing, with a stronger warning when a row was taken for processing and the
        /// queue has not drained yet. On Yes the worker is aborted and the login window is reset;
        /// on No the close is cancelled.
        /// </summary>
        private void frmSync_FormClosing(object sender, FormClosingEventArgs e)
        {
          
            DialogResult dr;

            if (ProcessingGridRowIndex == -1)
            {
                dr = MessageBox.Show("Are you sure you want to Log Off Cloud Giant? Press Yes to continue or press No to cancel.",
                "Log Off Cloud Apps", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dr = MessageBox.Show("Some of the files are still under processing queue. Are you sure you want to Log Off Cloud Giant?",
                "File Under Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (dr == DialogResult.Yes)
            {
                 // The running operation stops here: once the window is gone its thread has nowhere to report.
                 if (threadProcessingFTPFile != null)
                     threadProcessingFTPFile.Abort();
                 ofrmLoginScreen.setFresh();
             }
             else
             {
                 e.Cancel = true;
             }

        }

        /// <summary>
        /// Returns a value from minValue up to maxValue - 1, taking 4 random bytes modulo the width
        /// of the range. For 97 and 122 that is 97 to 121, 'a' to 'y'; for 0 and 9 it is 0 to 8.
        /// </summary>
        private int GetRandomNumber(RNGCryptoServiceProvider rng, int minValue, int maxValue)
        {
            byte[] data = new byte[4];
            rng.GetBytes(data);
            uint value = BitConverter.ToUInt32(data, 0);
            return minValue + (int)(value % (uint)(maxValue - minValue));
        }

        /// <summary>
        /// A click on the Share icon of any row but ".." opens the share dialog. A row without a
        /// link ("" or "00") gets a new five-character code (letter, digit, letter, digit, letter,
        /// such as "k3b7q"), drawn again while a listing row uses it. Sharing is queued only when
        /// the type changed, and a row without a type only for a type other than "0".
        /// </summary>
        private void dgvSync_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dgvSync.Rows[e.RowIndex].Selected = true;

                if (dgvSync.Columns[e.ColumnIndex].Name == column_ShareImage && dgvSync.Rows[e.RowIndex].Cells[column_FileName].Value.ToString()!="..")
                {

                    frmFileShare ofrmFileShare = new frmFileShare();
                    ofrmFileShare.domainURL= RemoteConnection.domainlink_downloadpage;
                     ofrmFileShare.userid=pFile_UserID;
                    ofrmFileShare.filename = dgvSync.Rows[e.RowIndex].Cells[column_FileName].Value.ToString() ;

                    ofrmFileShare.SharedType=dgvSync.Rows[e.RowIndex].Cells[column_SharedType].Value.ToString(); 
                    ofrmFileShare.SharedLink=dgvSync.Rows[e.RowIndex].Cells[column_SharedLink].Value.ToString();


                    if (ofrmFileShare.SharedLink == "00")
                        ofrmFileShare.SharedLink = "";

                    if (ofrmFileShare.SharedLink == "")
                    {
                        string strRandom = "";
                        using (RNGCryptoServiceProvider myrand = new RNGCryptoServiceProvider())
                        {
                            do
                            {
                                strRandom = (char)(GetRandomNumber(myrand, 97, 122)) + "" + GetRandomNumber(myrand, 0, 9).ToString() + (char)(GetRandomNumber(myrand, 97, 122)) + "" + GetRandomNumber(myrand, 0, 9).ToString() + (char)(GetRandomNumber(myrand, 97, 122));
                            }
                            while (dtSync.Select(column_SharedLink + "='" + strRandom + "'").Length > 0);
                        }


                        ofrmFileShare.SharedLink = strRandom;
                    }


                    ofrmFileShare.ShowDialog();

                    if (ofrmFileShare.SharedType != "" )
                    {
                        if (ofrmFileShare.SharedType != dgvSync.Rows[e.RowIndex].Cells[column_SharedType].Value.ToString())
                        {
                            if (dgvSync.Rows[e.RowIndex].Cells[column_SharedType].Value.ToString() == "")
                            {
                                if (ofrmFileShare.SharedType != "0")
                                {
                                    UpdateSyncRecordsToProcessingRecords(ProcessSharing, GetSharedTypeByCode(ofrmFileShare.SharedType), ofrmFileShare.SharedLink);
                                }
                            }
                            else
                            {
                                UpdateSyncRecordsToProcessingRecords(ProcessSharing, GetSharedTypeByCode(ofrmFileShare.SharedType), ofrmFileShare.SharedLink);
                            }
                            
                        }
                    }
             

                }
            }
        }

        /// <summary>
        /// The hand cursor over the Share column marks it as clickable.
        /// </summary>
        private void dgvSync_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvSync.Columns[e.ColumnIndex].Name == column_ShareImage)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Ticks every 10 s. When IsBackupTime allows, the backup folder's files are added to the
        /// list file, the time is stamped and the list is queued.
        /// </summary>
        private void timerBackup_Tick(object sender, EventArgs e)
        {
            if (IsBackupTime() == true)
            {
                WriteFilesToBackupListInDat();
                pApp_LastBackup = DateTime.Now;
                ReadBackupFileListFromDat();
            }
        }

        /// <summary>
        /// Decides whether a scheduled backup is due. The current time must match the start time
        /// ("mm" for hourly, "hh:mm tt" otherwise). The last backup must fall in an earlier hour
        /// (hourly) or day (daily), or, for a one-off schedule, today must be the backup date and
        /// the last backup in another minute. Manual never runs, and a parse error gives false.
        /// </summary>
        private bool IsBackupTime()
        {
            DateTime dtCurrentDay;
            try
            {
                dtCurrentDay = DateTime.Now;

                if (pApp_BackupScheduleType != Resources.manual)
                {
                    // The hourly backup starts each hour at the start time's minutes.
                    string startTimeFormat = pApp_BackupScheduleType == Resources.hour ? "mm" : "hh:mm tt";
                    // With a start time of 09:30 AM, hourly runs at 10:30, 11:30 and so on, and
                    // daily only at 09:30 AM. The timer ticks several times in that minute, and
                    // the last-backup check stops the repeats.
                    if (dtCurrentDay.ToString(startTimeFormat) == DateTime.Parse(pApp_BackupStartTime).ToString(startTimeFormat))
                    {
                        if (pApp_BackupScheduleType == Resources.hour && pApp_LastBackup.ToString("MMM/dd/yyyy hh") != dtCurrentDay.ToString("MMM/dd/yyyy hh"))
                        {
                            return true;
                        }

                        if (pApp_BackupScheduleType == Resources.daily && pApp_LastBackup.ToString("MMM/dd/yyyy") != dtCurrentDay.ToString("MMM/dd/yyyy"))
                        {
                            return true;
                        }

                        if (pApp_BackupScheduleType == Resources.schedule)
                        {
                            if (dtCurrentDay.ToString("MMM/dd/yyyy") == DateTime.Parse(pApp_BackupDate).ToString("MMM/dd/yyyy") && pApp_LastBackup.ToString("MMM/dd/yyyy hh:mm tt") != dtCurrentDay.ToString("MMM/dd/yyyy hh:mm tt"))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Appends each top-level file of the backup folder to the list file unless the path is
        /// already there. Subfolders are not included, and any error is ignored.
        /// </summary>
        private void WriteFilesToBackupListInDat()
        {
            string[] FileList = new string[0];
            List<string> AlreadyProcessingFiles = new List<string>();
            
            try
            {
                if (Directory.Exists(pApp_BackupPath))
                {
                    FileList = Directory.GetFiles(pApp_BackupPath);
                }

                if (File.Exists(BackupFileListPath))
                {
                    StreamReader sr = new StreamReader(BackupFileListPath);
                    string filetoProcess = sr.ReadLine();
                  
                    while (filetoProcess != null)
                    {
                        AlreadyProcessingFiles.Add(filetoProcess);
                        filetoProcess = sr.ReadLine();
                    }
                    sr.Close();
                }


                // The file is opened in append mode, so entries still waiting are kept.
                StreamWriter sw = new StreamWriter(BackupFileListPath, true);

                for (int i = 0; i < FileList.Length; i++)
                {
                    bool isAlreadyInFileWatcherList = false;

                    for (int j = 0; j < AlreadyProcessingFiles.Count; j++)
                    {
                        if (FileList[i].ToString() == AlreadyProcessingFiles[j].ToString())
                        {
                            isAlreadyInFileWatcherList = true;
                            break;
                        }
                    }

                    if (isAlreadyInFileWatcherList == false)
                    {
                        sw.WriteLine(FileList[i].ToString());
                    }
                }

              
                sw.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the list and leaves out paths already waiting in the queue. When anything is left,
        /// it empties the file and queues those paths as automated uploads with the configured
        /// existing-file action.
        /// </summary>
        private void ReadBackupFileListFromDat()
        {
            try
            {
                string[] FileList = null;

                if (File.Exists(BackupFileListPath))
                {
                    StreamReader sr = new StreamReader(BackupFileListPath);
                    string filetoProcess = sr.ReadLine();
                    List<string> FileToprocess = new List<string>();
                    
                    while (filetoProcess != null)
                    {
                        bool isAlreadyProcessing = false;

                        for (int i = 0; i < dtProcessing.Rows.Count; i++)
                        {
                            if (dtProcessing.Rows[i][column_CFilePath].ToString() == filetoProcess && dtProcessing.Rows[i][column_CStatus].ToString() == inProgress)
                            {
                                isAlreadyProcessing = true;
                                break;
                            }
                        }

                        if (isAlreadyProcessing == false)
                        {
                            FileToprocess.Add(filetoProcess);                          
                        }
                        filetoProcess = sr.ReadLine();
                    }
                    sr.Close();


                    // Emptying the file before queuing means a later tick starts a new list.
                    // WriteFilesToBackupListInDat lists the whole folder, so each due backup
                    // offers every file again, and the existing-file action decides what is sent.
                    if (FileToprocess.Count > 0)
                    {
                        StreamWriter sw = new StreamWriter(BackupFileListPath, false);
                        sw.Write("");
                        sw.Close();
                    }

                    if (FileToprocess.Count > 0)
                    {
                        FileList = FileToprocess.ToArray();
                        this.Visible = true;
                        ProcessSelectedFilesToUpload(FileList, false);
                    }
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// A double click on the icon or name of a folder row opens that folder, and on ".." goes
        /// up one level; the new folder is then listed.
        /// </summary>
        private void dgvSync_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgvSync.Rows[e.RowIndex].Cells[column_ResourceType].Value.ToString() == "folder")
                {
                    if (e.ColumnIndex == dgvSync.Columns[column_ResourceTypeImage].Index || e.ColumnIndex == dgvSync.Columns[column_FileName].Index)
                    {
                        string foldername = dgvSync.Rows[e.RowIndex].Cells[column_FileName].Value.ToString();
                        if (foldername != "..")
                        {
                            AddtouserSubFolder(foldername);
                        }
                        else
                        {
                            RemovefromuserSubFolder();
                        }

                        getAllFTPFiles();
                    }
                }
            }
        }

        /// <summary>
        /// "user//cloud" with "docs" becomes "user//cloud//docs", and insideTheParentFolder becomes
        /// "docs".
        /// </summary>
        private void AddtouserSubFolder(string foldername)
        {
            userSubFolder = userSubFolder+"//"+foldername;
            insideTheParentFolder = foldername;
        }

        /// <summary>
        /// Reverses AddtouserSubFolder: "user//cloud//docs" becomes "user//cloud" and
        /// insideTheParentFolder becomes "cloud", so the root again shows no ".." row.
        /// </summary>
        private void RemovefromuserSubFolder()
        {
            userSubFolder = userSubFolder.Remove(userSubFolder.LastIndexOf("//"));
            insideTheParentFolder = userSubFolder.Substring(userSubFolder.LastIndexOf("//") + 2);
        }


        private void btnNewFolder_Click(object sender, EventArgs e)
        {
            CreateNewFolder();
        }

        /// <summary>
        /// Asks for a folder name and queues its creation. A name already in the listing shows an
        /// error and asks again, recursively, until the user gives a free name or an empty one.
        /// </summary>
        private void CreateNewFolder()
        {
            frmNewFolder ofrmnewfolder = new frmNewFolder();
            ofrmnewfolder.ShowDialog();

            if (ofrmnewfolder.foldername != "")
            {
                if (IsfilealreadyInUploadSync(ofrmnewfolder.foldername) == -1)
                {
                    ProcessCreateFolder(ofrmnewfolder.foldername);
                }
                else
                {
                    MessageBox.Show("File or folder with the same name already exist. Please try with another name.",
                        "Create New Folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CreateNewFolder();
                }
            }
        }

        /// <summary>
        /// The creation row has size "0" and the same defaults as a new upload; the worker makes
        /// the directory and then adds a folder row to dtSync.
        /// </summary>
        private void ProcessCreateFolder(string foldername)
        {
            DataRow oDataRow = dtProcessing.NewRow();

            oDataRow[column_CFilePath] = foldername;
            oDataRow[column_CFileName] = foldername;
            oDataRow[column_CProcess] = ProcessCreateNewFolder;
            oDataRow[column_CStatus] = inProgress;
            oDataRow[column_CSizeInBytes] = "0";
            oDataRow[column_SharedType] = "0";

            oDataRow[column_Version] = "01";
            oDataRow[column_SharedLink] = "00";

            oDataRow[column_CDetails] = "Create New Folder";

            dtProcessing.Rows.Add(oDataRow);
            dgvProcessing.DataSource = dtProcessing;
        }

        /// <summary>
        /// Fixes both splitters so the grids take the full width for a "100 GB" account and about
        /// 65% otherwise, leaving the rest to the ad browsers. The percentage uses integer
        /// division, so a width of 1366 gives 1366 - 13 * 35 = 911.
        /// </summary>
        private void frmSync_SizeChanged(object sender, EventArgs e)
        {
            int splitterWidth=Size.Width ;
            if (AccountType != "100 GB")
            {
                splitterWidth = splitterWidth - ((splitterWidth / 100) * 35);
            }

            splitContainerTop.SplitterDistance = splitterWidth ;
            splitContainerTop.IsSplitterFixed = true ;

            splitContainerBottom.SplitterDistance = splitterWidth;
            splitContainerBottom.IsSplitterFixed = true ;
        }

        /// <summary>
        /// Loads the top ad page, but only for accounts other than "100 GB" and only while the
        /// window is active; errors are ignored.
        /// </summary>
        private void setWebBrowserTop()
        {
            try
            {
                if (AccountType!="100 GB" && isFormActive)
                    webBrowserTop.Navigate(adsurl1);
            }
            catch (Exception)
            {
            }
        }
        private void setWebBrowserBottom()
        {
            try
            {
                if (AccountType != "100 GB" && isFormActive)
                webBrowserBottom.Navigate(adsurl2);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any navigation away from the ad page is cancelled in the control; http and https
        /// addresses go to the desktop's default handler instead.
        /// </summary>
        private void webBrowserTop_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {

            if (e.Url.OriginalString != adsurl1)
            {
                 e.Cancel = true;
                 // Only a web page is handed to the desktop's launcher, never a local file or program.
                 if (e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps)
                     System.Diagnostics.Process.Start(e.Url.OriginalString);
            }

         
        }

        private void webBrowserBottom_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
           
            if (e.Url.OriginalString != adsurl2)
            {
                 e.Cancel = true;
                 // Only a web page is handed to the desktop's launcher, never a local file or program.
                 if (e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps)
                     System.Diagnostics.Process.Start(e.Url.OriginalString);
            }
            
        }

        /// <summary>
        /// The two ad timers reload their pages every 300000 ms, which is five minutes.
        /// </summary>
        private void timerAds1_Tick(object sender, EventArgs e)
        {
            setWebBrowserTop();
        }

        private void timerAds2_Tick(object sender, EventArgs e)
        {
            setWebBrowserBottom();
        }

        /// <summary>
        /// Activation state gates the ad reloads in setWebBrowserTop and setWebBrowserBottom.
        /// </summary>
        private void frmSync_Activated(object sender, EventArgs e)
        {
            isFormActive = true;
        }

        private void frmSync_Deactivate(object sender, EventArgs e)
        {
            isFormActive = false;
        }
        
    }

}
