namespace SmartSyncP
{
    partial class frmFileAlreadyExist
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileAlreadyExist));
            this.btnPartial = new System.Windows.Forms.Button();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            this.lblOldFile = new System.Windows.Forms.Label();
            this.lblNewFile = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAppend = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnPartial
            // 
            this.btnPartial.BackColor = System.Drawing.SystemColors.Control;
            this.btnPartial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPartial.Location = new System.Drawing.Point(202, 236);
            this.btnPartial.Name = "btnPartial";
            this.btnPartial.Size = new System.Drawing.Size(67, 25);
            this.btnPartial.TabIndex = 0;
            this.btnPartial.Text = "&Partial";
            this.btnPartial.UseVisualStyleBackColor = false;
            this.btnPartial.Click += new System.EventHandler(this.btnAppend_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.BackColor = System.Drawing.SystemColors.Control;
            this.btnReplace.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReplace.Location = new System.Drawing.Point(129, 236);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(67, 25);
            this.btnReplace.TabIndex = 1;
            this.btnReplace.Text = "&Replace";
            this.btnReplace.UseVisualStyleBackColor = false;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // btnSkip
            // 
            this.btnSkip.BackColor = System.Drawing.SystemColors.Control;
            this.btnSkip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSkip.Location = new System.Drawing.Point(275, 236);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(67, 25);
            this.btnSkip.TabIndex = 2;
            this.btnSkip.Text = "&Skip";
            this.btnSkip.UseVisualStyleBackColor = false;
            this.btnSkip.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblOldFile
            // 
            this.lblOldFile.AutoSize = true;
            this.lblOldFile.BackColor = System.Drawing.Color.Transparent;
            this.lblOldFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOldFile.Location = new System.Drawing.Point(7, 56);
            this.lblOldFile.Name = "lblOldFile";
            this.lblOldFile.Size = new System.Drawing.Size(42, 14);
            this.lblOldFile.TabIndex = 3;
            this.lblOldFile.Text = "00000";
            // 
            // lblNewFile
            // 
            this.lblNewFile.AutoSize = true;
            this.lblNewFile.BackColor = System.Drawing.Color.Transparent;
            this.lblNewFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNewFile.Location = new System.Drawing.Point(7, 79);
            this.lblNewFile.Name = "lblNewFile";
            this.lblNewFile.Size = new System.Drawing.Size(42, 14);
            this.lblNewFile.TabIndex = 4;
            this.lblNewFile.Text = "00000";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFileName.Location = new System.Drawing.Point(7, 31);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(47, 14);
            this.lblFileName.TabIndex = 5;
            this.lblFileName.Text = "00000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(452, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "File with the same name you are trying to upload already exist on server";
            // 
            // lblAppend
            // 
            this.lblAppend.AutoSize = true;
            this.lblAppend.BackColor = System.Drawing.Color.Transparent;
            this.lblAppend.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAppend.Location = new System.Drawing.Point(7, 103);
            this.lblAppend.Name = "lblAppend";
            this.lblAppend.Size = new System.Drawing.Size(447, 112);
            this.lblAppend.TabIndex = 7;
            this.lblAppend.Text = resources.GetString("lblAppend.Text");
            this.lblAppend.Click += new System.EventHandler(this.lblAppend_Click);
            // 
            // frmFileAlreadyExist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(470, 268);
            this.Controls.Add(this.lblAppend);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblNewFile);
            this.Controls.Add(this.lblOldFile);
            this.Controls.Add(this.btnSkip);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.btnPartial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFileAlreadyExist";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZalvoVik - Already Exist";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FileAlreadyExist_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FileAlreadyExist_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnPartial;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Button btnSkip;
        private System.Windows.Forms.Label lblOldFile;
        private System.Windows.Forms.Label lblNewFile;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAppend;
    }
}
