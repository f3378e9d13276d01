namespace SmartSyncP
{
    partial class frmAccountInformation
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
            this.lblUserNameCaption = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblEmailidCaption = new System.Windows.Forms.Label();
            this.lblEmailid = new System.Windows.Forms.Label();
            this.lblAccountTypeCaption = new System.Windows.Forms.Label();
            this.lblAccountType = new System.Windows.Forms.Label();
            this.lblFilesUploadedCountCaption = new System.Windows.Forms.Label();
            this.lblFilesUploadedCount = new System.Windows.Forms.Label();
            this.lblFilesSharedCountCaption = new System.Windows.Forms.Label();
            this.lblFilesSharedCount = new System.Windows.Forms.Label();
            this.lblTotalSpaceCaption = new System.Windows.Forms.Label();
            this.lblTotalSpace = new System.Windows.Forms.Label();
            this.lblSpaceUsedCaption = new System.Windows.Forms.Label();
            this.lblSpaceUsed = new System.Windows.Forms.Label();
            this.lblLastPaymentDoneOnCaption = new System.Windows.Forms.Label();
            this.lblLastPaymentDoneOn = new System.Windows.Forms.Label();
            this.lblDueDateCaption = new System.Windows.Forms.Label();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.lblUserActiveCaption = new System.Windows.Forms.Label();
            this.lblUserActive = new System.Windows.Forms.Label();
            this.lblLastloggonDateCaption = new System.Windows.Forms.Label();
            this.lblLastloggonDate = new System.Windows.Forms.Label();
            this.lblLastloggonipCaption = new System.Windows.Forms.Label();
            this.lblLastloggonip = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUserNameCaption
            // 
            this.lblUserNameCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblUserNameCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUserNameCaption.Location = new System.Drawing.Point(10, 10);
            this.lblUserNameCaption.Name = "lblUserNameCaption";
            this.lblUserNameCaption.Size = new System.Drawing.Size(140, 14);
            this.lblUserNameCaption.TabIndex = 0;
            this.lblUserNameCaption.Text = "User Name";
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblUserName.Location = new System.Drawing.Point(160, 10);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(220, 14);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "";
            // 
            // lblEmailidCaption
            // 
            this.lblEmailidCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblEmailidCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEmailidCaption.Location = new System.Drawing.Point(10, 32);
            this.lblEmailidCaption.Name = "lblEmailidCaption";
            this.lblEmailidCaption.Size = new System.Drawing.Size(140, 14);
            this.lblEmailidCaption.TabIndex = 2;
            this.lblEmailidCaption.Text = "Email";
            // 
            // lblEmailid
            // 
            this.lblEmailid.BackColor = System.Drawing.Color.Transparent;
            this.lblEmailid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEmailid.Location = new System.Drawing.Point(160, 32);
            this.lblEmailid.Name = "lblEmailid";
            this.lblEmailid.Size = new System.Drawing.Size(220, 14);
            this.lblEmailid.TabIndex = 3;
            this.lblEmailid.Text = "";
            // 
            // lblAccountTypeCaption
            // 
            this.lblAccountTypeCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblAccountTypeCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAccountTypeCaption.Location = new System.Drawing.Point(10, 54);
            this.lblAccountTypeCaption.Name = "lblAccountTypeCaption";
            this.lblAccountTypeCaption.Size = new System.Drawing.Size(140, 14);
            this.lblAccountTypeCaption.TabIndex = 4;
            this.lblAccountTypeCaption.Text = "Account Type";
            // 
            // lblAccountType
            // 
            this.lblAccountType.BackColor = System.Drawing.Color.Transparent;
            this.lblAccountType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAccountType.Location = new System.Drawing.Point(160, 54);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(220, 14);
            this.lblAccountType.TabIndex = 5;
            this.lblAccountType.Text = "";
            // 
            // lblFilesUploadedCountCaption
            // 
            this.lblFilesUploadedCountCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFilesUploadedCountCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFilesUploadedCountCaption.Location = new System.Drawing.Point(10, 76);
            this.lblFilesUploadedCountCaption.Name = "lblFilesUploadedCountCaption";
            this.lblFilesUploadedCountCaption.Size = new System.Drawing.Size(140, 14);
            this.lblFilesUploadedCountCaption.TabIndex = 6;
            this.lblFilesUploadedCountCaption.Text = "Files Uploaded";
            // 
            // lblFilesUploadedCount
            // 
            this.lblFilesUploadedCount.BackColor = System.Drawing.Color.Transparent;
            this.lblFilesUploadedCount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFilesUploadedCount.Location = new System.Drawing.Point(160, 76);
            this.lblFilesUploadedCount.Name = "lblFilesUploadedCount";
            this.lblFilesUploadedCount.Size = new System.Drawing.Size(220, 14);
            this.lblFilesUploadedCount.TabIndex = 7;
            this.lblFilesUploadedCount.Text = "";
            // 
            // lblFilesSharedCountCaption
            // 
            this.lblFilesSharedCountCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFilesSharedCountCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFilesSharedCountCaption.Location = new System.Drawing.Point(10, 98);
            this.lblFilesSharedCountCaption.Name = "lblFilesSharedCountCaption";
            this.lblFilesSharedCountCaption.Size = new System.Drawing.Size(140, 14);
            this.lblFilesSharedCountCaption.TabIndex = 8;
            this.lblFilesSharedCountCaption.Text = "Files Shared";
            // 
            // lblFilesSharedCount
            // 
            this.lblFilesSharedCount.BackColor = System.Drawing.Color.Transparent;
            this.lblFilesSharedCount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFilesSharedCount.Location = new System.Drawing.Point(160, 98);
            this.lblFilesSharedCount.Name = "lblFilesSharedCount";
            this.lblFilesSharedCount.Size = new System.Drawing.Size(220, 14);
            this.lblFilesSharedCount.TabIndex = 9;
            this.lblFilesSharedCount.Text = "";
            // 
            // lblTotalSpaceCaption
            // 
            this.lblTotalSpaceCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSpaceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalSpaceCaption.Location = new System.Drawing.Point(10, 120);
            this.lblTotalSpaceCaption.Name = "lblTotalSpaceCaption";
            this.lblTotalSpaceCaption.Size = new System.Drawing.Size(140, 14);
            this.lblTotalSpaceCaption.TabIndex = 10;
            this.lblTotalSpaceCaption.Text = "Total Space";
            // 
            // lblTotalSpace
            // 
            this.lblTotalSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSpace.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTotalSpace.Location = new System.Drawing.Point(160, 120);
            this.lblTotalSpace.Name = "lblTotalSpace";
            this.lblTotalSpace.Size = new System.Drawing.Size(220, 14);
            this.lblTotalSpace.TabIndex = 11;
            this.lblTotalSpace.Text = "";
            // 
            // lblSpaceUsedCaption
            // 
            this.lblSpaceUsedCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSpaceUsedCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSpaceUsedCaption.Location = new System.Drawing.Point(10, 142);
            this.lblSpaceUsedCaption.Name = "lblSpaceUsedCaption";
            this.lblSpaceUsedCaption.Size = new System.Drawing.Size(140, 14);
            this.lblSpaceUsedCaption.TabIndex = 12;
            this.lblSpaceUsedCaption.Text = "Space Used";
            // 
            // lblSpaceUsed
            // 
            this.lblSpaceUsed.BackColor = System.Drawing.Color.Transparent;
            this.lblSpaceUsed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSpaceUsed.Location = new System.Drawing.Point(160, 142);
            this.lblSpaceUsed.Name = "lblSpaceUsed";
            this.lblSpaceUsed.Size = new System.Drawing.Size(220, 14);
            this.lblSpaceUsed.TabIndex = 13;
            this.lblSpaceUsed.Text = "";
            // 
            // lblLastPaymentDoneOnCaption
            // 
            this.lblLastPaymentDoneOnCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLastPaymentDoneOnCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLastPaymentDoneOnCaption.Location = new System.Drawing.Point(10, 164);
            this.lblLastPaymentDoneOnCaption.Name = "lblLastPaymentDoneOnCaption";
            this.lblLastPaymentDoneOnCaption.Size = new System.Drawing.Size(140, 14);
            this.lblLastPaymentDoneOnCaption.TabIndex = 14;
            this.lblLastPaymentDoneOnCaption.Text = "Last Payment Done On";
            // 
            // lblLastPaymentDoneOn
            // 
            this.lblLastPaymentDoneOn.BackColor = System.Drawing.Color.Transparent;
            this.lblLastPaymentDoneOn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLastPaymentDoneOn.Location = new System.Drawing.Point(160, 164);
            this.lblLastPaymentDoneOn.Name = "lblLastPaymentDoneOn";
            this.lblLastPaymentDoneOn.Size = new System.Drawing.Size(220, 14);
            this.lblLastPaymentDoneOn.TabIndex = 15;
            this.lblLastPaymentDoneOn.Text = "";
            // 
            // lblDueDateCaption
            // 
            this.lblDueDateCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblDueDateCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDueDateCaption.Location = new System.Drawing.Point(10, 186);
            this.lblDueDateCaption.Name = "lblDueDateCaption";
            this.lblDueDateCaption.Size = new System.Drawing.Size(140, 14);
            this.lblDueDateCaption.TabIndex = 16;
            this.lblDueDateCaption.Text = "Due Date";
            // 
            // lblDueDate
            // 
            this.lblDueDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDueDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDueDate.Location = new System.Drawing.Point(160, 186);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(220, 14);
            this.lblDueDate.TabIndex = 17;
            this.lblDueDate.Text = "";
            // 
            // lblUserActiveCaption
            // 
            this.lblUserActiveCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblUserActiveCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUserActiveCaption.Location = new System.Drawing.Point(10, 208);
            this.lblUserActiveCaption.Name = "lblUserActiveCaption";
            this.lblUserActiveCaption.Size = new System.Drawing.Size(140, 14);
            this.lblUserActiveCaption.TabIndex = 18;
            this.lblUserActiveCaption.Text = "User Active";
            // 
            // lblUserActive
            // 
            this.lblUserActive.BackColor = System.Drawing.Color.Transparent;
            this.lblUserActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblUserActive.Location = new System.Drawing.Point(160, 208);
            this.lblUserActive.Name = "lblUserActive";
            this.lblUserActive.Size = new System.Drawing.Size(220, 14);
            this.lblUserActive.TabIndex = 19;
            this.lblUserActive.Text = "";
            // 
            // lblLastloggonDateCaption
            // 
            this.lblLastloggonDateCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLastloggonDateCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLastloggonDateCaption.Location = new System.Drawing.Point(10, 230);
            this.lblLastloggonDateCaption.Name = "lblLastloggonDateCaption";
            this.lblLastloggonDateCaption.Size = new System.Drawing.Size(140, 14);
            this.lblLastloggonDateCaption.TabIndex = 20;
            this.lblLastloggonDateCaption.Text = "Last Logged On";
            // 
            // lblLastloggonDate
            // 
            this.lblLastloggonDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastloggonDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLastloggonDate.Location = new System.Drawing.Point(160, 230);
            this.lblLastloggonDate.Name = "lblLastloggonDate";
            this.lblLastloggonDate.Size = new System.Drawing.Size(220, 14);
            this.lblLastloggonDate.TabIndex = 21;
            this.lblLastloggonDate.Text = "";
            // 
            // lblLastloggonipCaption
            // 
            this.lblLastloggonipCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblLastloggonipCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLastloggonipCaption.Location = new System.Drawing.Point(10, 252);
            this.lblLastloggonipCaption.Name = "lblLastloggonipCaption";
            this.lblLastloggonipCaption.Size = new System.Drawing.Size(140, 14);
            this.lblLastloggonipCaption.TabIndex = 22;
            this.lblLastloggonipCaption.Text = "Last Logged On From";
            // 
            // lblLastloggonip
            // 
            this.lblLastloggonip.BackColor = System.Drawing.Color.Transparent;
            this.lblLastloggonip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLastloggonip.Location = new System.Drawing.Point(160, 252);
            this.lblLastloggonip.Name = "lblLastloggonip";
            this.lblLastloggonip.Size = new System.Drawing.Size(220, 14);
            this.lblLastloggonip.TabIndex = 23;
            this.lblLastloggonip.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(313, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(67, 25);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAccountInformation
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(392, 315);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblUserNameCaption);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblEmailidCaption);
            this.Controls.Add(this.lblEmailid);
            this.Controls.Add(this.lblAccountTypeCaption);
            this.Controls.Add(this.lblAccountType);
            this.Controls.Add(this.lblFilesUploadedCountCaption);
            this.Controls.Add(this.lblFilesUploadedCount);
            this.Controls.Add(this.lblFilesSharedCountCaption);
            this.Controls.Add(this.lblFilesSharedCount);
            this.Controls.Add(this.lblTotalSpaceCaption);
            this.Controls.Add(this.lblTotalSpace);
            this.Controls.Add(this.lblSpaceUsedCaption);
            this.Controls.Add(this.lblSpaceUsed);
            this.Controls.Add(this.lblLastPaymentDoneOnCaption);
            this.Controls.Add(this.lblLastPaymentDoneOn);
            this.Controls.Add(this.lblDueDateCaption);
            this.Controls.Add(this.lblDueDate);
            this.Controls.Add(this.lblUserActiveCaption);
            this.Controls.Add(this.lblUserActive);
            this.Controls.Add(this.lblLastloggonDateCaption);
            this.Controls.Add(this.lblLastloggonDate);
            this.Controls.Add(this.lblLastloggonipCaption);
            this.Controls.Add(this.lblLastloggonip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAccountInformation";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cloud Giant - Account Information";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.frmAccountInformation_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUserNameCaption;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblEmailidCaption;
        private System.Windows.Forms.Label lblEmailid;
        private System.Windows.Forms.Label lblAccountTypeCaption;
        private System.Windows.Forms.Label lblAccountType;
        private System.Windows.Forms.Label lblFilesUploadedCountCaption;
        private System.Windows.Forms.Label lblFilesUploadedCount;
        private System.Windows.Forms.Label lblFilesSharedCountCaption;
        private System.Windows.Forms.Label lblFilesSharedCount;
        private System.Windows.Forms.Label lblTotalSpaceCaption;
        private System.Windows.Forms.Label lblTotalSpace;
        private System.Windows.Forms.Label lblSpaceUsedCaption;
        private System.Windows.Forms.Label lblSpaceUsed;
        private System.Windows.Forms.Label lblLastPaymentDoneOnCaption;
        private System.Windows.Forms.Label lblLastPaymentDoneOn;
        private System.Windows.Forms.Label lblDueDateCaption;
        private System.Windows.Forms.Label lblDueDate;
        private System.Windows.Forms.Label lblUserActiveCaption;
        private System.Windows.Forms.Label lblUserActive;
        private System.Windows.Forms.Label lblLastloggonDateCaption;
        private System.Windows.Forms.Label lblLastloggonDate;
        private System.Windows.Forms.Label lblLastloggonipCaption;
        private System.Windows.Forms.Label lblLastloggonip;
        private System.Windows.Forms.Button btnClose;
    }
}
