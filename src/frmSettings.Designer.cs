namespace SmartSyncP
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblBackupPath = new System.Windows.Forms.Label();
            this.txtboxBackupPath = new System.Windows.Forms.TextBox();
            this.btnBrowseBackupPath = new System.Windows.Forms.Button();
            this.lblDownloadPath = new System.Windows.Forms.Label();
            this.txtboxDownloadPath = new System.Windows.Forms.TextBox();
            this.btnBrowseDownloadPath = new System.Windows.Forms.Button();
            this.lblScheduleType = new System.Windows.Forms.Label();
            this.cmbScheduleType = new System.Windows.Forms.ComboBox();
            this.lblBackupDate = new System.Windows.Forms.Label();
            this.dtpBackupDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblActionIfFileExist = new System.Windows.Forms.Label();
            this.cmbActionIfFileExist = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cloud Settings";
            // 
            // lblBackupPath
            // 
            this.lblBackupPath.AutoSize = true;
            this.lblBackupPath.BackColor = System.Drawing.Color.Transparent;
            this.lblBackupPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBackupPath.Location = new System.Drawing.Point(7, 35);
            this.lblBackupPath.Name = "lblBackupPath";
            this.lblBackupPath.Size = new System.Drawing.Size(110, 14);
            this.lblBackupPath.TabIndex = 1;
            this.lblBackupPath.Text = "Backup folder";
            // 
            // txtboxBackupPath
            // 
            this.txtboxBackupPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtboxBackupPath.Location = new System.Drawing.Point(130, 32);
            this.txtboxBackupPath.Name = "txtboxBackupPath";
            this.txtboxBackupPath.Size = new System.Drawing.Size(220, 21);
            this.txtboxBackupPath.TabIndex = 2;
            // 
            // btnBrowseBackupPath
            // 
            this.btnBrowseBackupPath.BackColor = System.Drawing.SystemColors.Control;
            this.btnBrowseBackupPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBrowseBackupPath.Location = new System.Drawing.Point(354, 32);
            this.btnBrowseBackupPath.Name = "btnBrowseBackupPath";
            this.btnBrowseBackupPath.Size = new System.Drawing.Size(26, 21);
            this.btnBrowseBackupPath.TabIndex = 3;
            this.btnBrowseBackupPath.Text = "...";
            this.btnBrowseBackupPath.UseVisualStyleBackColor = false;
            this.btnBrowseBackupPath.Click += new System.EventHandler(this.btnBrowseBackupPath_Click);
            // 
            // lblDownloadPath
            // 
            this.lblDownloadPath.AutoSize = true;
            this.lblDownloadPath.BackColor = System.Drawing.Color.Transparent;
            this.lblDownloadPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDownloadPath.Location = new System.Drawing.Point(7, 63);
            this.lblDownloadPath.Name = "lblDownloadPath";
            this.lblDownloadPath.Size = new System.Drawing.Size(110, 14);
            this.lblDownloadPath.TabIndex = 4;
            this.lblDownloadPath.Text = "Download folder";
            // 
            // txtboxDownloadPath
            // 
            this.txtboxDownloadPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtboxDownloadPath.Location = new System.Drawing.Point(130, 60);
            this.txtboxDownloadPath.Name = "txtboxDownloadPath";
            this.txtboxDownloadPath.Size = new System.Drawing.Size(220, 21);
            this.txtboxDownloadPath.TabIndex = 5;
            // 
            // btnBrowseDownloadPath
            // 
            this.btnBrowseDownloadPath.BackColor = System.Drawing.SystemColors.Control;
            this.btnBrowseDownloadPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBrowseDownloadPath.Location = new System.Drawing.Point(354, 60);
            this.btnBrowseDownloadPath.Name = "btnBrowseDownloadPath";
            this.btnBrowseDownloadPath.Size = new System.Drawing.Size(26, 21);
            this.btnBrowseDownloadPath.TabIndex = 6;
            this.btnBrowseDownloadPath.Text = "...";
            this.btnBrowseDownloadPath.UseVisualStyleBackColor = false;
            this.btnBrowseDownloadPath.Click += new System.EventHandler(this.btnBrowseDownloadPath_Click);
            // 
            // lblScheduleType
            // 
            this.lblScheduleType.AutoSize = true;
            this.lblScheduleType.BackColor = System.Drawing.Color.Transparent;
            this.lblScheduleType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblScheduleType.Location = new System.Drawing.Point(7, 91);
            this.lblScheduleType.Name = "lblScheduleType";
            this.lblScheduleType.Size = new System.Drawing.Size(110, 14);
            this.lblScheduleType.TabIndex = 7;
            this.lblScheduleType.Text = "Backup schedule";
            // 
            // cmbScheduleType
            // 
            this.cmbScheduleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheduleType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbScheduleType.Location = new System.Drawing.Point(130, 88);
            this.cmbScheduleType.Name = "cmbScheduleType";
            this.cmbScheduleType.Size = new System.Drawing.Size(250, 21);
            this.cmbScheduleType.TabIndex = 8;
            // 
            // lblBackupDate
            // 
            this.lblBackupDate.AutoSize = true;
            this.lblBackupDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBackupDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBackupDate.Location = new System.Drawing.Point(7, 119);
            this.lblBackupDate.Name = "lblBackupDate";
            this.lblBackupDate.Size = new System.Drawing.Size(110, 14);
            this.lblBackupDate.TabIndex = 9;
            this.lblBackupDate.Text = "Scheduled date";
            // 
            // dtpBackupDate
            // 
            this.dtpBackupDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBackupDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpBackupDate.Location = new System.Drawing.Point(130, 116);
            this.dtpBackupDate.Name = "dtpBackupDate";
            this.dtpBackupDate.Size = new System.Drawing.Size(250, 21);
            this.dtpBackupDate.TabIndex = 10;
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.BackColor = System.Drawing.Color.Transparent;
            this.lblStartTime.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStartTime.Location = new System.Drawing.Point(7, 147);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(110, 14);
            this.lblStartTime.TabIndex = 11;
            this.lblStartTime.Text = "Start time";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "hh:mm:ss tt";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpStartTime.Location = new System.Drawing.Point(130, 144);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(250, 21);
            this.dtpStartTime.TabIndex = 12;
            // 
            // lblActionIfFileExist
            // 
            this.lblActionIfFileExist.AutoSize = true;
            this.lblActionIfFileExist.BackColor = System.Drawing.Color.Transparent;
            this.lblActionIfFileExist.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblActionIfFileExist.Location = new System.Drawing.Point(7, 175);
            this.lblActionIfFileExist.Name = "lblActionIfFileExist";
            this.lblActionIfFileExist.Size = new System.Drawing.Size(110, 14);
            this.lblActionIfFileExist.TabIndex = 13;
            this.lblActionIfFileExist.Text = "If already on cloud";
            // 
            // cmbActionIfFileExist
            // 
            this.cmbActionIfFileExist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionIfFileExist.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbActionIfFileExist.Location = new System.Drawing.Point(130, 172);
            this.cmbActionIfFileExist.Name = "cmbActionIfFileExist";
            this.cmbActionIfFileExist.Size = new System.Drawing.Size(250, 21);
            this.cmbActionIfFileExist.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(240, 204);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(313, 204);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 25);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(392, 238);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbActionIfFileExist);
            this.Controls.Add(this.lblActionIfFileExist);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.dtpBackupDate);
            this.Controls.Add(this.lblBackupDate);
            this.Controls.Add(this.cmbScheduleType);
            this.Controls.Add(this.lblScheduleType);
            this.Controls.Add(this.btnBrowseDownloadPath);
            this.Controls.Add(this.txtboxDownloadPath);
            this.Controls.Add(this.lblDownloadPath);
            this.Controls.Add(this.btnBrowseBackupPath);
            this.Controls.Add(this.txtboxBackupPath);
            this.Controls.Add(this.lblBackupPath);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cloud Giant - Cloud Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBackupPath;
        private System.Windows.Forms.TextBox txtboxBackupPath;
        private System.Windows.Forms.Button btnBrowseBackupPath;
        private System.Windows.Forms.Label lblDownloadPath;
        private System.Windows.Forms.TextBox txtboxDownloadPath;
        private System.Windows.Forms.Button btnBrowseDownloadPath;
        private System.Windows.Forms.Label lblScheduleType;
        private System.Windows.Forms.ComboBox cmbScheduleType;
        private System.Windows.Forms.Label lblBackupDate;
        private System.Windows.Forms.DateTimePicker dtpBackupDate;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblActionIfFileExist;
        private System.Windows.Forms.ComboBox cmbActionIfFileExist;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
