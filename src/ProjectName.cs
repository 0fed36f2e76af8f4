/*
 * A modal dialog with one text box that collects a project name. The Load handler replaces the
 * designer's placeholder texts with translated ones, and ReturnString reads the text box directly.
 * Enter and Escape act as the OK and Cancel buttons through AcceptButton and CancelButton, and
 * both buttons close the dialog through their DialogResult.
 */
using System;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// Asks for the name of the project before a certificate is written. The caller reads
    /// ReturnString after OK: it becomes the default file name and is printed on the certificate.
    /// </summary>
    public class ProjectName : Form
    {
        public ProjectName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The project name as typed.
        /// </summary>
        public string ReturnString
        {
            // The text is returned untrimmed, so an empty or blank name can come back after OK.
            get { return this.txtProjectName.Text; }
        }

        private void ProjectName_Load(object sender, EventArgs e)
        {
            Translation tl = Translation.GetTranslation;
            // Load runs before the form is first shown, so these keys replace the placeholder
            // texts set in InitializeComponent.
            this.Text = tl.GetText("projectname_title");
            this.lblProjectName.Text = tl.GetText("projectname_text");
            this.OkButton.Text = tl.GetText("gen_button_ok");
            this.CancelDialogButton.Text = tl.GetText("gen_button_cancel");
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.OkButton = new RoundedButton();
            this.CancelDialogButton = new RoundedButton();
            this.SuspendLayout();
            // 
            // lblProjectName
            // 
            this.lblProjectName.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblProjectName.Location = new System.Drawing.Point(12, 9);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(336, 36);
            this.lblProjectName.TabIndex = 0;
            this.lblProjectName.Text = "label1";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(12, 50);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(336, 20);
            this.txtProjectName.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(142, 86);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 30);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = false;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(248, 86);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(100, 30);
            this.CancelDialogButton.TabIndex = 3;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = false;
            // 
            // ProjectName
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(360, 128);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelDialogButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectName";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project name";
            this.Load += new System.EventHandler(this.ProjectName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private RoundedButton OkButton;
        private RoundedButton CancelDialogButton;
    }
}
