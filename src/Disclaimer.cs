using System;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// Shows the program's terms of use (Help → Conditions).
    /// </summary>
    public class Disclaimer : Form
    {
        public Disclaimer()
        {
            InitializeComponent();
        }

        private void Disclaimer_Load(object sender, EventArgs e)
        {
            Translation tl = Translation.GetTranslation;
            // The designer texts are replaced here with translated ones, so the keys must exist in
            // the translation data.
            this.Text = tl.GetText("disclaimer_title");
            this.txtDisclaimer.Text = tl.GetText("disclaimer_text");
            this.OkButton.Text = tl.GetText("gen_button_ok");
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

        /// <summary>
        /// Ok is both accept and cancel button, so Enter and Esc both close the form with
        /// DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDisclaimer = new System.Windows.Forms.TextBox();
            this.OkButton = new RoundedButton();
            this.SuspendLayout();
            // 
            // txtDisclaimer
            // 
            this.txtDisclaimer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisclaimer.BackColor = System.Drawing.Color.White;
            this.txtDisclaimer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisclaimer.Location = new System.Drawing.Point(12, 12);
            this.txtDisclaimer.Multiline = true;
            this.txtDisclaimer.Name = "txtDisclaimer";
            this.txtDisclaimer.ReadOnly = true;
            this.txtDisclaimer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisclaimer.Size = new System.Drawing.Size(476, 290);
            this.txtDisclaimer.TabIndex = 1;
            this.txtDisclaimer.TabStop = false;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(388, 314);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 30);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = false;
            // 
            // Disclaimer
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.OkButton;
            this.ClientSize = new System.Drawing.Size(500, 356);
            this.Controls.Add(this.txtDisclaimer);
            this.Controls.Add(this.OkButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Disclaimer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Conditions";
            this.Load += new System.EventHandler(this.Disclaimer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtDisclaimer;
        private RoundedButton OkButton;
    }
}
