namespace SmartSyncP
{
    partial class frmFileShare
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
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblSharedLink = new System.Windows.Forms.Label();
            this.txtboxSharedLink = new System.Windows.Forms.TextBox();
            this.rdoSharePrivate = new System.Windows.Forms.RadioButton();
            this.rdoSharePublic = new System.Windows.Forms.RadioButton();
            this.rdoRemoveSharing = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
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
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Share file";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFileName.Location = new System.Drawing.Point(7, 28);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(47, 14);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "00000";
            // 
            // lblSharedLink
            // 
            this.lblSharedLink.AutoSize = true;
            this.lblSharedLink.BackColor = System.Drawing.Color.Transparent;
            this.lblSharedLink.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSharedLink.Location = new System.Drawing.Point(7, 53);
            this.lblSharedLink.Name = "lblSharedLink";
            this.lblSharedLink.Size = new System.Drawing.Size(26, 14);
            this.lblSharedLink.TabIndex = 2;
            this.lblSharedLink.Text = "Link";
            // 
            // txtboxSharedLink
            // 
            this.txtboxSharedLink.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtboxSharedLink.Location = new System.Drawing.Point(45, 50);
            this.txtboxSharedLink.Name = "txtboxSharedLink";
            this.txtboxSharedLink.ReadOnly = true;
            this.txtboxSharedLink.Size = new System.Drawing.Size(290, 21);
            this.txtboxSharedLink.TabIndex = 3;
            // 
            // rdoSharePrivate
            // 
            this.rdoSharePrivate.AutoSize = true;
            this.rdoSharePrivate.BackColor = System.Drawing.Color.Transparent;
            this.rdoSharePrivate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoSharePrivate.Location = new System.Drawing.Point(10, 80);
            this.rdoSharePrivate.Name = "rdoSharePrivate";
            this.rdoSharePrivate.Size = new System.Drawing.Size(110, 18);
            this.rdoSharePrivate.TabIndex = 4;
            this.rdoSharePrivate.Text = "Share as Private";
            this.rdoSharePrivate.UseVisualStyleBackColor = false;
            // 
            // rdoSharePublic
            // 
            this.rdoSharePublic.AutoSize = true;
            this.rdoSharePublic.BackColor = System.Drawing.Color.Transparent;
            this.rdoSharePublic.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoSharePublic.Location = new System.Drawing.Point(10, 102);
            this.rdoSharePublic.Name = "rdoSharePublic";
            this.rdoSharePublic.Size = new System.Drawing.Size(106, 18);
            this.rdoSharePublic.TabIndex = 5;
            this.rdoSharePublic.Text = "Share as Public";
            this.rdoSharePublic.UseVisualStyleBackColor = false;
            // 
            // rdoRemoveSharing
            // 
            this.rdoRemoveSharing.AutoSize = true;
            this.rdoRemoveSharing.BackColor = System.Drawing.Color.Transparent;
            this.rdoRemoveSharing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoRemoveSharing.Location = new System.Drawing.Point(10, 124);
            this.rdoRemoveSharing.Name = "rdoRemoveSharing";
            this.rdoRemoveSharing.Size = new System.Drawing.Size(106, 18);
            this.rdoRemoveSharing.TabIndex = 6;
            this.rdoRemoveSharing.Text = "Remove Sharing";
            this.rdoRemoveSharing.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(211, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(60, 25);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(275, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmFileShare
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(344, 184);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rdoRemoveSharing);
            this.Controls.Add(this.rdoSharePublic);
            this.Controls.Add(this.rdoSharePrivate);
            this.Controls.Add(this.txtboxSharedLink);
            this.Controls.Add(this.lblSharedLink);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFileShare";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZalvoVik - Share File";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmFileShare_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFileShare_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblSharedLink;
        private System.Windows.Forms.TextBox txtboxSharedLink;
        private System.Windows.Forms.RadioButton rdoSharePrivate;
        private System.Windows.Forms.RadioButton rdoSharePublic;
        private System.Windows.Forms.RadioButton rdoRemoveSharing;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
