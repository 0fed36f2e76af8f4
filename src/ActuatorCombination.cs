/*
 * A modal dialog that asks whether the chosen valve and drive are ordered as one catalogue
 * combination or separately, with the combination option preselected. The OK and Cancel buttons
 * close it through their DialogResult values, which Enter and Escape also trigger. The Load
 * handler replaces the placeholder texts with translated ones before the form first appears.
 */
using System;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// Shown before the basket when the chosen valve and drive exist as one catalogue combination:
    /// the user orders either the combination or valve and drive separately. The caller reads
    /// IsCombinationChoosen after OK.
    /// </summary>
    public class ActuatorCombination : Form
    {
        public ActuatorCombination()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the combination is to be ordered, false for valve and drive separately.
        /// </summary>
        public bool IsCombinationChoosen
        {
            // The two radio buttons share the form as their container, so exactly one is checked
            // and false means separately. The value is readable after Cancel as well, so the
            // caller has to check the DialogResult first.
            get { return this.rbtnCombination.Checked; }
        }

        private void ActuatorCombination_Load(object sender, EventArgs e)
        {
            // Runs on Load, so every text set by InitializeComponent, such as "label1" or "Ok", is
            // replaced before the user sees it.
            Translation tl = Translation.GetTranslation;
            this.Text = tl.GetText("combination_title");
            this.lblCombination.Text = tl.GetText("combination_text");
            this.rbtnCombination.Text = tl.GetText("combination_order_combination");
            this.rbtnSeparately.Text = tl.GetText("combination_order_separately");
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
            this.lblCombination = new System.Windows.Forms.Label();
            this.rbtnCombination = new System.Windows.Forms.RadioButton();
            this.rbtnSeparately = new System.Windows.Forms.RadioButton();
            this.OkButton = new RoundedButton();
            this.CancelDialogButton = new RoundedButton();
            this.SuspendLayout();
            // 
            // lblCombination
            // 
            this.lblCombination.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCombination.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblCombination.Location = new System.Drawing.Point(12, 9);
            this.lblCombination.Name = "lblCombination";
            this.lblCombination.Size = new System.Drawing.Size(376, 60);
            this.lblCombination.TabIndex = 0;
            this.lblCombination.Text = "label1";
            // 
            // rbtnCombination
            // 
            this.rbtnCombination.Checked = true;
            this.rbtnCombination.Location = new System.Drawing.Point(15, 76);
            this.rbtnCombination.Name = "rbtnCombination";
            this.rbtnCombination.Size = new System.Drawing.Size(373, 24);
            this.rbtnCombination.TabIndex = 1;
            this.rbtnCombination.TabStop = true;
            this.rbtnCombination.Text = "combination";
            this.rbtnCombination.UseVisualStyleBackColor = true;
            // 
            // rbtnSeparately
            // 
            this.rbtnSeparately.Location = new System.Drawing.Point(15, 104);
            this.rbtnSeparately.Name = "rbtnSeparately";
            this.rbtnSeparately.Size = new System.Drawing.Size(373, 24);
            this.rbtnSeparately.TabIndex = 2;
            this.rbtnSeparately.Text = "separately";
            this.rbtnSeparately.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(182, 142);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 30);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = false;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(288, 142);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(100, 30);
            this.CancelDialogButton.TabIndex = 4;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = false;
            // 
            // ActuatorCombination
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(400, 184);
            this.Controls.Add(this.lblCombination);
            this.Controls.Add(this.rbtnCombination);
            this.Controls.Add(this.rbtnSeparately);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelDialogButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActuatorCombination";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Combination";
            this.Load += new System.EventHandler(this.ActuatorCombination_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCombination;
        private System.Windows.Forms.RadioButton rbtnCombination;
        private System.Windows.Forms.RadioButton rbtnSeparately;
        private RoundedButton OkButton;
        private RoundedButton CancelDialogButton;
    }
}
