namespace SmartSyncP
{
    partial class frmSync
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSync));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSync = new System.Windows.Forms.DataGridView();
            this.ResourceTypeImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShareImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProcessing = new System.Windows.Forms.DataGridView();
            this.CFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnUploadFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAccountInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGoToCloudAccount = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnContactUs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLogOff = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStripProcess = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ProcessMenuItemCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripSync = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ProcessMenuItemDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.ProcessMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.ProcessMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtboxCurrentFolderPath = new System.Windows.Forms.TextBox();
            this.btnNewFolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainerTop = new System.Windows.Forms.SplitContainer();
            this.webBrowserTop = new System.Windows.Forms.WebBrowser();
            this.splitContainerBottom = new System.Windows.Forms.SplitContainer();
            this.webBrowserBottom = new System.Windows.Forms.WebBrowser();
            this.timerBackup = new System.Windows.Forms.Timer(this.components);
            this.timerAds1 = new System.Windows.Forms.Timer(this.components);
            this.timerAds2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProcessing)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.contextMenuStripProcess.SuspendLayout();
            this.contextMenuStripSync.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainerTop.Panel1.SuspendLayout();
            this.splitContainerTop.Panel2.SuspendLayout();
            this.splitContainerTop.SuspendLayout();
            this.splitContainerBottom.Panel1.SuspendLayout();
            this.splitContainerBottom.Panel2.SuspendLayout();
            this.splitContainerBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSync
            // 
            this.dgvSync.AllowUserToAddRows = false;
            this.dgvSync.AllowUserToDeleteRows = false;
            this.dgvSync.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(195, 195, 229);
            this.dgvSync.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSync.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgvSync.ColumnHeadersHeight = 20;
            this.dgvSync.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResourceTypeImage,
            this.FileName,
            this.SSize,
            this.SSDateTime,
            this.ShareImage,
            this.Version});
            this.dgvSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSync.GridColor = System.Drawing.Color.FromArgb(229, 219, 207);
            this.dgvSync.Location = new System.Drawing.Point(0, 0);
            this.dgvSync.MultiSelect = false;
            this.dgvSync.Name = "dgvSync";
            this.dgvSync.ReadOnly = true;
            this.dgvSync.RowHeadersVisible = false;
            this.dgvSync.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSync.Size = new System.Drawing.Size(552, 459);
            this.dgvSync.TabIndex = 2;
            this.dgvSync.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSync_MouseDown);
            this.dgvSync.Sorted += new System.EventHandler(this.dgvSync_Sorted);
            this.dgvSync.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSync_CellMouseLeave);
            this.dgvSync.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSync_CellDoubleClick);
            this.dgvSync.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSync_CellMouseMove);
            this.dgvSync.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSync_CellMouseEnter);
            this.dgvSync.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSync_CellClick);
            // 
            // ResourceTypeImage
            // 
            this.ResourceTypeImage.DataPropertyName = "ResourceTypeImage";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ResourceTypeImage.DefaultCellStyle = dataGridViewCellStyle2;
            this.ResourceTypeImage.FillWeight = 30F;
            this.ResourceTypeImage.HeaderText = "";
            this.ResourceTypeImage.Image = global::SmartSyncP.Properties.Resources.file;
            this.ResourceTypeImage.Name = "ResourceTypeImage";
            this.ResourceTypeImage.ReadOnly = true;
            this.ResourceTypeImage.Width = 30;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.FillWeight = 300F;
            this.FileName.HeaderText = "Cloud Server File";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 300;
            // 
            // SSize
            // 
            this.SSize.DataPropertyName = "SSize";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SSize.DefaultCellStyle = dataGridViewCellStyle3;
            this.SSize.HeaderText = "Size";
            this.SSize.Name = "SSize";
            this.SSize.ReadOnly = true;
            // 
            // SSDateTime
            // 
            this.SSDateTime.DataPropertyName = "SSDateTime";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SSDateTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.SSDateTime.FillWeight = 125F;
            this.SSDateTime.HeaderText = "Added On";
            this.SSDateTime.Name = "SSDateTime";
            this.SSDateTime.ReadOnly = true;
            this.SSDateTime.Width = 125;
            // 
            // ShareImage
            // 
            this.ShareImage.DataPropertyName = "ShareImage";
            this.ShareImage.HeaderText = "Share";
            this.ShareImage.Name = "ShareImage";
            this.ShareImage.ReadOnly = true;
            this.ShareImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ShareImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.HeaderText = "Version";
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Visible = false;
            // 
            // dgvProcessing
            // 
            this.dgvProcessing.AllowUserToAddRows = false;
            this.dgvProcessing.AllowUserToDeleteRows = false;
            this.dgvProcessing.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.dgvProcessing.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProcessing.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgvProcessing.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvProcessing.ColumnHeadersHeight = 20;
            this.dgvProcessing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CFilePath,
            this.CSize,
            this.CProcess,
            this.CStatus,
            this.CDetails});
            this.dgvProcessing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProcessing.GridColor = System.Drawing.Color.LightSteelBlue;
            this.dgvProcessing.Location = new System.Drawing.Point(0, 0);
            this.dgvProcessing.MultiSelect = false;
            this.dgvProcessing.Name = "dgvProcessing";
            this.dgvProcessing.ReadOnly = true;
            this.dgvProcessing.RowHeadersVisible = false;
            this.dgvProcessing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProcessing.Size = new System.Drawing.Size(550, 165);
            this.dgvProcessing.TabIndex = 0;
            this.dgvProcessing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvProcessing_MouseDown);
            this.dgvProcessing.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProcessing_CellMouseLeave);
            this.dgvProcessing.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvProcessing_RowsAdded);
            this.dgvProcessing.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProcessing_CellMouseEnter);
            // 
            // CFilePath
            // 
            this.CFilePath.DataPropertyName = "CFilePath";
            this.CFilePath.FillWeight = 300F;
            this.CFilePath.Frozen = true;
            this.CFilePath.HeaderText = "Processing Queue";
            this.CFilePath.Name = "CFilePath";
            this.CFilePath.ReadOnly = true;
            this.CFilePath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CFilePath.Width = 300;
            // 
            // CSize
            // 
            this.CSize.DataPropertyName = "CSize";
            this.CSize.HeaderText = "Size";
            this.CSize.Name = "CSize";
            this.CSize.ReadOnly = true;
            this.CSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CProcess
            // 
            this.CProcess.DataPropertyName = "CProcess";
            this.CProcess.FillWeight = 125F;
            this.CProcess.HeaderText = "Cloud Operation";
            this.CProcess.Name = "CProcess";
            this.CProcess.ReadOnly = true;
            this.CProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CProcess.Width = 125;
            // 
            // CStatus
            // 
            this.CStatus.DataPropertyName = "CStatus";
            this.CStatus.HeaderText = "Status";
            this.CStatus.Name = "CStatus";
            this.CStatus.ReadOnly = true;
            this.CStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDetails
            // 
            this.CDetails.DataPropertyName = "CDetails";
            this.CDetails.HeaderText = "Other Details";
            this.CDetails.Name = "CDetails";
            this.CDetails.ReadOnly = true;
            this.CDetails.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // toolStripMain
            // 
            this.toolStripMain.AutoSize = false;
            this.toolStripMain.BackColor = System.Drawing.Color.GhostWhite;
            this.toolStripMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripMain.BackgroundImage")));
            this.toolStripMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUploadFile,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnAccountInfo,
            this.toolStripSeparator3,
            this.btnSettings,
            this.toolStripSeparator4,
            this.btnGoToCloudAccount,
            this.toolStripSeparator6,
            this.btnContactUs,
            this.toolStripSeparator7,
            this.btnHelp,
            this.toolStripSeparator8,
            this.btnLogOff});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMain.Size = new System.Drawing.Size(796, 92);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.AutoSize = false;
            this.btnUploadFile.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnUploadFile.ForeColor = System.Drawing.Color.Black;
            this.btnUploadFile.Image = ((System.Drawing.Image)(resources.GetObject("btnUploadFile.Image")));
            this.btnUploadFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUploadFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUploadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(80, 80);
            this.btnUploadFile.Text = "Backup \r\n To Cloud";
            this.btnUploadFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 92);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoSize = false;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 80);
            this.btnRefresh.Text = "ReConnect";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 92);
            // 
            // btnAccountInfo
            // 
            this.btnAccountInfo.AutoSize = false;
            this.btnAccountInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnAccountInfo.ForeColor = System.Drawing.Color.Black;
            this.btnAccountInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnAccountInfo.Image")));
            this.btnAccountInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAccountInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAccountInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAccountInfo.Name = "btnAccountInfo";
            this.btnAccountInfo.Size = new System.Drawing.Size(80, 80);
            this.btnAccountInfo.Text = "Account\r\nInformation";
            this.btnAccountInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAccountInfo.Click += new System.EventHandler(this.btnAccountInfo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 92);
            // 
            // btnSettings
            // 
            this.btnSettings.AutoSize = false;
            this.btnSettings.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSettings.ForeColor = System.Drawing.Color.Black;
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(80, 80);
            this.btnSettings.Text = "Cloud\r\nSettings";
            this.btnSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 92);
            // 
            // btnGoToCloudAccount
            // 
            this.btnGoToCloudAccount.AutoSize = false;
            this.btnGoToCloudAccount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnGoToCloudAccount.ForeColor = System.Drawing.Color.Black;
            this.btnGoToCloudAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnGoToCloudAccount.Image")));
            this.btnGoToCloudAccount.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGoToCloudAccount.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGoToCloudAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoToCloudAccount.Name = "btnGoToCloudAccount";
            this.btnGoToCloudAccount.Size = new System.Drawing.Size(80, 80);
            this.btnGoToCloudAccount.Text = "To Cloud \r\n Account";
            this.btnGoToCloudAccount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGoToCloudAccount.Click += new System.EventHandler(this.btnGoToCloudServer_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 92);
            // 
            // btnContactUs
            // 
            this.btnContactUs.AutoSize = false;
            this.btnContactUs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnContactUs.ForeColor = System.Drawing.Color.Black;
            this.btnContactUs.Image = ((System.Drawing.Image)(resources.GetObject("btnContactUs.Image")));
            this.btnContactUs.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnContactUs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnContactUs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnContactUs.Name = "btnContactUs";
            this.btnContactUs.Size = new System.Drawing.Size(80, 80);
            this.btnContactUs.Text = "Contact Us";
            this.btnContactUs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnContactUs.Click += new System.EventHandler(this.btnContactUs_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 92);
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = false;
            this.btnHelp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(80, 80);
            this.btnHelp.Text = "Help";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 92);
            // 
            // btnLogOff
            // 
            this.btnLogOff.AutoSize = false;
            this.btnLogOff.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnLogOff.ForeColor = System.Drawing.Color.Black;
            this.btnLogOff.Image = ((System.Drawing.Image)(resources.GetObject("btnLogOff.Image")));
            this.btnLogOff.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLogOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLogOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogOff.Name = "btnLogOff";
            this.btnLogOff.Size = new System.Drawing.Size(80, 80);
            this.btnLogOff.Text = "Log Off";
            this.btnLogOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLogOff.Click += new System.EventHandler(this.btnLogOff_Click);
            // 
            // contextMenuStripProcess
            // 
            this.contextMenuStripProcess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuStripProcess.BackgroundImage")));
            this.contextMenuStripProcess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProcessMenuItemCancel});
            this.contextMenuStripProcess.Name = "contextMenuStripProcess";
            this.contextMenuStripProcess.Size = new System.Drawing.Size(123, 26);
            this.contextMenuStripProcess.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripProcess_Opening);
            // 
            // ProcessMenuItemCancel
            // 
            this.ProcessMenuItemCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProcessMenuItemCancel.Name = "ProcessMenuItemCancel";
            this.ProcessMenuItemCancel.Size = new System.Drawing.Size(122, 22);
            this.ProcessMenuItemCancel.Text = "Cancel";
            this.ProcessMenuItemCancel.Click += new System.EventHandler(this.ProcessMenuItemCancel_Click);
            // 
            // contextMenuStripSync
            // 
            this.contextMenuStripSync.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuStripSync.BackgroundImage")));
            this.contextMenuStripSync.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProcessMenuItemDownload,
            this.ProcessMenuItemRename,
            this.ProcessMenuItemDelete});
            this.contextMenuStripSync.Name = "contextMenuStripSync";
            this.contextMenuStripSync.Size = new System.Drawing.Size(141, 70);
            this.contextMenuStripSync.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripSync_Opening);
            // 
            // ProcessMenuItemDownload
            // 
            this.ProcessMenuItemDownload.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProcessMenuItemDownload.ForeColor = System.Drawing.Color.Black;
            this.ProcessMenuItemDownload.Name = "ProcessMenuItemDownload";
            this.ProcessMenuItemDownload.Size = new System.Drawing.Size(140, 22);
            this.ProcessMenuItemDownload.Text = "Download";
            this.ProcessMenuItemDownload.Click += new System.EventHandler(this.ProcessMenuItemDownload_Click);
            // 
            // ProcessMenuItemRename
            // 
            this.ProcessMenuItemRename.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProcessMenuItemRename.ForeColor = System.Drawing.Color.Black;
            this.ProcessMenuItemRename.Name = "ProcessMenuItemRename";
            this.ProcessMenuItemRename.Size = new System.Drawing.Size(140, 22);
            this.ProcessMenuItemRename.Text = "Rename";
            this.ProcessMenuItemRename.Click += new System.EventHandler(this.ProcessMenuItemRename_Click);
            // 
            // ProcessMenuItemDelete
            // 
            this.ProcessMenuItemDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProcessMenuItemDelete.ForeColor = System.Drawing.Color.Black;
            this.ProcessMenuItemDelete.Name = "ProcessMenuItemDelete";
            this.ProcessMenuItemDelete.Size = new System.Drawing.Size(140, 22);
            this.ProcessMenuItemDelete.Text = "Delete";
            this.ProcessMenuItemDelete.Click += new System.EventHandler(this.ProcessMenuItemDelete_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 300;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 92);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.panel1);
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerTop);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerBottom);
            this.splitContainerMain.Size = new System.Drawing.Size(796, 628);
            this.splitContainerMain.SplitterDistance = 459;
            this.splitContainerMain.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel1.Controls.Add(this.txtboxCurrentFolderPath);
            this.panel1.Controls.Add(this.btnNewFolder);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 10);
            this.panel1.TabIndex = 3;
            this.panel1.Visible = false;
            // 
            // txtboxCurrentFolderPath
            // 
            this.txtboxCurrentFolderPath.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtboxCurrentFolderPath.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtboxCurrentFolderPath.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtboxCurrentFolderPath.Location = new System.Drawing.Point(91, 0);
            this.txtboxCurrentFolderPath.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.txtboxCurrentFolderPath.Multiline = true;
            this.txtboxCurrentFolderPath.Name = "txtboxCurrentFolderPath";
            this.txtboxCurrentFolderPath.ReadOnly = true;
            this.txtboxCurrentFolderPath.Size = new System.Drawing.Size(705, 10);
            this.txtboxCurrentFolderPath.TabIndex = 0;
            this.txtboxCurrentFolderPath.Text = "home";
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.BackColor = System.Drawing.Color.Tan;
            this.btnNewFolder.BackgroundImage = global::SmartSyncP.Properties.Resources.folder;
            this.btnNewFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNewFolder.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnNewFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnNewFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewFolder.Location = new System.Drawing.Point(4, 0);
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.Size = new System.Drawing.Size(34, 22);
            this.btnNewFolder.TabIndex = 2;
            this.btnNewFolder.Tag = "Create New Folder";
            this.btnNewFolder.UseVisualStyleBackColor = false;
            this.btnNewFolder.Visible = false;
            this.btnNewFolder.Click += new System.EventHandler(this.btnNewFolder_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 0);
            this.label1.Size = new System.Drawing.Size(94, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cloud path:";
            // 
            // splitContainerTop
            // 
            this.splitContainerTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTop.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTop.Name = "splitContainerTop";
            // 
            // splitContainerTop.Panel1
            // 
            this.splitContainerTop.Panel1.Controls.Add(this.dgvSync);
            // 
            // splitContainerTop.Panel2
            // 
            this.splitContainerTop.Panel2.Controls.Add(this.webBrowserTop);
            this.splitContainerTop.Size = new System.Drawing.Size(796, 459);
            this.splitContainerTop.SplitterDistance = 552;
            this.splitContainerTop.SplitterWidth = 1;
            this.splitContainerTop.TabIndex = 4;
            // 
            // webBrowserTop
            // 
            this.webBrowserTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserTop.Location = new System.Drawing.Point(0, 0);
            this.webBrowserTop.Margin = new System.Windows.Forms.Padding(10);
            this.webBrowserTop.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserTop.Name = "webBrowserTop";
            this.webBrowserTop.Size = new System.Drawing.Size(243, 459);
            this.webBrowserTop.TabIndex = 0;
            this.webBrowserTop.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserTop_Navigating);
            // 
            // splitContainerBottom
            // 
            this.splitContainerBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBottom.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBottom.Name = "splitContainerBottom";
            // 
            // splitContainerBottom.Panel1
            // 
            this.splitContainerBottom.Panel1.Controls.Add(this.dgvProcessing);
            // 
            // splitContainerBottom.Panel2
            // 
            this.splitContainerBottom.Panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitContainerBottom.Panel2.Controls.Add(this.webBrowserBottom);
            this.splitContainerBottom.Size = new System.Drawing.Size(796, 165);
            this.splitContainerBottom.SplitterDistance = 550;
            this.splitContainerBottom.TabIndex = 1;
            // 
            // webBrowserBottom
            // 
            this.webBrowserBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserBottom.Location = new System.Drawing.Point(0, 0);
            this.webBrowserBottom.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserBottom.Name = "webBrowserBottom";
            this.webBrowserBottom.Size = new System.Drawing.Size(242, 165);
            this.webBrowserBottom.TabIndex = 0;
            this.webBrowserBottom.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserBottom_Navigating);
            // 
            // timerBackup
            // 
            this.timerBackup.Enabled = true;
            this.timerBackup.Interval = 10000;
            this.timerBackup.Tick += new System.EventHandler(this.timerBackup_Tick);
            // 
            // timerAds1
            // 
            this.timerAds1.Enabled = true;
            this.timerAds1.Interval = 300000;
            this.timerAds1.Tick += new System.EventHandler(this.timerAds1_Tick);
            // 
            // timerAds2
            // 
            this.timerAds2.Enabled = true;
            this.timerAds2.Interval = 300000;
            this.timerAds2.Tick += new System.EventHandler(this.timerAds2_Tick);
            // 
            // frmSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(796, 720);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSync";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cloud Giant - Manage My Files";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.frmSync_Deactivate);
            this.Load += new System.EventHandler(this.frmSync_Load);
            this.SizeChanged += new System.EventHandler(this.frmSync_SizeChanged);
            this.Activated += new System.EventHandler(this.frmSync_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSync_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProcessing)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.contextMenuStripProcess.ResumeLayout(false);
            this.contextMenuStripSync.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainerTop.Panel1.ResumeLayout(false);
            this.splitContainerTop.Panel2.ResumeLayout(false);
            this.splitContainerTop.ResumeLayout(false);
            this.splitContainerBottom.Panel1.ResumeLayout(false);
            this.splitContainerBottom.Panel2.ResumeLayout(false);
            this.splitContainerBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSync;
        private System.Windows.Forms.DataGridView dgvProcessing;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton btnUploadFile;
        private System.Windows.Forms.ToolStripButton btnAccountInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnContactUs;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripProcess;
        private System.Windows.Forms.ToolStripMenuItem ProcessMenuItemCancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSync;
        private System.Windows.Forms.ToolStripMenuItem ProcessMenuItemDownload;
        private System.Windows.Forms.ToolStripMenuItem ProcessMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem ProcessMenuItemRename;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.ToolStripButton btnLogOff;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnGoToCloudAccount;
        private System.Windows.Forms.Timer timerBackup;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn CProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn CStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDetails;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtboxCurrentFolderPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewImageColumn ResourceTypeImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSDateTime;
        private System.Windows.Forms.DataGridViewImageColumn ShareImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.Button btnNewFolder;
        private System.Windows.Forms.SplitContainer splitContainerTop;
        private System.Windows.Forms.WebBrowser webBrowserTop;
        private System.Windows.Forms.SplitContainer splitContainerBottom;
        private System.Windows.Forms.WebBrowser webBrowserBottom;
        private System.Windows.Forms.Timer timerAds1;
        private System.Windows.Forms.Timer timerAds2;
    }
}
