/*
 * Asks for a folder name and returns it through the public foldername field. Load clears the field
 * and builds the pattern; Ok keeps the trimmed name and closes only if it is non-empty and uses
 * just letters, digits, underscore, space or hyphen; Cancel closes with an empty name.
 */
namespace SmartSyncP
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    public class frmNewFolder : frmBase
    {
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnOk;
        private TextBox txtboxNewFolderName;
        private Label label1;
        private Regex regexp;
        /// <summary>
        /// Stays empty unless Ok accepted a name, so callers read it after the dialog closes.
        /// </summary>
        public string foldername;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewFolder));
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.txtboxNewFolderName = new TextBox();
            this.label1 = new Label();
            base.SuspendLayout();
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.Font = new Font("Tahoma", 8.25f);
            this.btnCancel.Location = new Point(0x65, 0x38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(50, 0x19);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Font = new Font("Tahoma", 8.25f);
            this.btnOk.Location = new Point(50, 0x38);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x2e, 0x19);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.txtboxNewFolderName.Font = new Font("Tahoma", 8.25f);
            this.txtboxNewFolderName.Location = new Point(12, 0x1a);
            this.txtboxNewFolderName.MaxLength = 200;
            this.txtboxNewFolderName.Name = "txtboxNewFolderName";
            this.txtboxNewFolderName.Size = new Size(0xb9, 0x15);
            this.txtboxNewFolderName.TabIndex = 9;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.label1.Location = new Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9f, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "Please enter folder name";
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.GhostWhite;
            this.BackgroundImage = (Image) resources.GetObject("$this.BackgroundImage");
            base.ClientSize = new Size(0xce, 0x57);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.txtboxNewFolderName);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmNewFolder";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ZalvoVik - Create New Folder";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmNewFolder_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frmNewFolder()
        {
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.foldername = this.txtboxNewFolderName.Text.Trim();
            // The pattern's * also matches an empty string, so the "" test is what rejects blanks;
            // "my-docs" passes, "a/b" fails.
            if ((this.foldername != "") && this.regexp.IsMatch(this.foldername))
            {
                base.Close();
            }
            else
            {
                this.foldername = "";
                MessageBox.Show("Please enter valid folder name and try again.", "Invalid Folder Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtboxNewFolderName.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.foldername = "";
            base.Close();
        }

        private void frmNewFolder_Load(object sender, EventArgs e)
        {
            this.foldername = "";
            // The pattern is built here, not in the constructor, so btnOk_Click depends on Load
            // having run first.
            this.regexp = new Regex("^[a-zA-Z0-9_ -]*$");
        }
    }
}
