using System;
using System.Globalization;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// Finds the flange code from the measured hole circle diameter of the valve flange. The caller
    /// reads FlangeCode after OK; it is null when the diameter matches no flange.
    /// </summary>
    public class Flangefinder : Form
    {
        private readonly ITechnicalData technicalData;

        public Flangefinder(ITechnicalData technicalData, IActiveApplicationData appDataActive)
        {
            InitializeComponent();
            this.technicalData = technicalData;
            this.pbFlange.Image = Properties.Resources.Flanschbohrbild_Klappeventil;
            this.pbDiameter.Image = Properties.Resources.lblDiameter1;
            this.pbFlangeCode.Image = Properties.Resources.lblFlange;

            // Starts with the diameter of the main window's flange code; TextChanged looks it up.
            float diameter = technicalData.GetDiameterForFlangeKey(appDataActive.FlangeKey);
            if (diameter > 0)
            {
                this.txtDiameter.Text = diameter.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The flange code whose hole circle diameter matches the entered one, or null.
        /// </summary>
        public string FlangeCode { get; private set; }

        private void Flangefinder_Load(object sender, EventArgs e)
        {
            Translation tl = Translation.GetTranslation;
            this.Text = tl.GetText("flangefinder_title");
            this.lblFlangefinder.Text = tl.GetText("flangefinder_text");
            this.lblDiameter.Text = tl.GetText("flangefinder_diameter");
            this.lblResultTitle.Text = tl.GetText("flangefinder_result");
            this.OkButton.Text = tl.GetText("gen_button_ok");
            this.CancelDialogButton.Text = tl.GetText("gen_button_cancel");
        }

        private void txtDiameter_TextChanged(object sender, EventArgs e)
        {
            this.FindFlange();
        }

        private void txtDiameter_Enter(object sender, EventArgs e)
        {
            // While the diameter is entered the picture marks the hole circle.
            this.pbFlange.Image = Properties.Resources.Flanschbohrbild_Klappeventil_diameter1;
        }

        private void txtDiameter_Leave(object sender, EventArgs e)
        {
            this.pbFlange.Image = Properties.Resources.Flanschbohrbild_Klappeventil;
        }

        /// <summary>
        /// Looks up the flange whose diameter equals the entered one and shows it, or says that
        /// none matches.
        /// </summary>
        private void FindFlange()
        {
            this.FlangeCode = null;
            double diameter;
            if (double.TryParse(this.txtDiameter.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out diameter))
            {
                foreach (DataSetSchwenkantriebe.FlangesRow row in Data.GetData.Flange)
                {
                    if (this.technicalData.GetDiameterForFlangeKey(row.Flange) == (float)diameter)
                    {
                        this.FlangeCode = row.Flange;
                        break;
                    }
                }
            }
            if (this.FlangeCode != null)
            {
                this.lblResult.Text = this.FlangeCode;
            }
            else if (this.txtDiameter.Text.Trim().Length > 0)
            {
                this.lblResult.Text = Translation.GetTranslation.GetText("flangefinder_no_match");
            }
            else
            {
                this.lblResult.Text = string.Empty;
            }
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
            this.lblFlangefinder = new System.Windows.Forms.Label();
            this.pbFlange = new System.Windows.Forms.PictureBox();
            this.pbDiameter = new System.Windows.Forms.PictureBox();
            this.lblDiameter = new System.Windows.Forms.Label();
            this.txtDiameter = new System.Windows.Forms.TextBox();
            this.pbFlangeCode = new System.Windows.Forms.PictureBox();
            this.lblResultTitle = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.OkButton = new RoundedButton();
            this.CancelDialogButton = new RoundedButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlangeCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFlangefinder
            // 
            this.lblFlangefinder.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlangefinder.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblFlangefinder.Location = new System.Drawing.Point(12, 9);
            this.lblFlangefinder.Name = "lblFlangefinder";
            this.lblFlangefinder.Size = new System.Drawing.Size(476, 36);
            this.lblFlangefinder.TabIndex = 0;
            this.lblFlangefinder.Text = "label1";
            // 
            // pbFlange
            // 
            this.pbFlange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFlange.Location = new System.Drawing.Point(12, 50);
            this.pbFlange.Name = "pbFlange";
            this.pbFlange.Size = new System.Drawing.Size(220, 220);
            this.pbFlange.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFlange.TabIndex = 1;
            this.pbFlange.TabStop = false;
            // 
            // pbDiameter
            // 
            this.pbDiameter.Location = new System.Drawing.Point(248, 50);
            this.pbDiameter.Name = "pbDiameter";
            this.pbDiameter.Size = new System.Drawing.Size(24, 24);
            this.pbDiameter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDiameter.TabIndex = 2;
            this.pbDiameter.TabStop = false;
            // 
            // lblDiameter
            // 
            this.lblDiameter.Location = new System.Drawing.Point(278, 50);
            this.lblDiameter.Name = "lblDiameter";
            this.lblDiameter.Size = new System.Drawing.Size(210, 24);
            this.lblDiameter.TabIndex = 3;
            this.lblDiameter.Text = "diameter";
            this.lblDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiameter
            // 
            this.txtDiameter.Location = new System.Drawing.Point(278, 80);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(100, 20);
            this.txtDiameter.TabIndex = 4;
            this.txtDiameter.TextChanged += new System.EventHandler(this.txtDiameter_TextChanged);
            this.txtDiameter.Enter += new System.EventHandler(this.txtDiameter_Enter);
            this.txtDiameter.Leave += new System.EventHandler(this.txtDiameter_Leave);
            // 
            // pbFlangeCode
            // 
            this.pbFlangeCode.Location = new System.Drawing.Point(248, 120);
            this.pbFlangeCode.Name = "pbFlangeCode";
            this.pbFlangeCode.Size = new System.Drawing.Size(24, 24);
            this.pbFlangeCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFlangeCode.TabIndex = 6;
            this.pbFlangeCode.TabStop = false;
            // 
            // lblResultTitle
            // 
            this.lblResultTitle.Location = new System.Drawing.Point(278, 120);
            this.lblResultTitle.Name = "lblResultTitle";
            this.lblResultTitle.Size = new System.Drawing.Size(210, 24);
            this.lblResultTitle.TabIndex = 7;
            this.lblResultTitle.Text = "flange code";
            this.lblResultTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(278, 150);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(210, 54);
            this.lblResult.TabIndex = 8;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(282, 282);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 30);
            this.OkButton.TabIndex = 9;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = false;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(388, 282);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(100, 30);
            this.CancelDialogButton.TabIndex = 10;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = false;
            // 
            // Flangefinder
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(500, 324);
            this.Controls.Add(this.lblFlangefinder);
            this.Controls.Add(this.pbFlange);
            this.Controls.Add(this.pbDiameter);
            this.Controls.Add(this.lblDiameter);
            this.Controls.Add(this.txtDiameter);
            this.Controls.Add(this.pbFlangeCode);
            this.Controls.Add(this.lblResultTitle);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelDialogButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Flangefinder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flange finder";
            this.Load += new System.EventHandler(this.Flangefinder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbFlange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlangeCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFlangefinder;
        private System.Windows.Forms.PictureBox pbFlange;
        private System.Windows.Forms.PictureBox pbDiameter;
        private System.Windows.Forms.Label lblDiameter;
        private System.Windows.Forms.TextBox txtDiameter;
        private System.Windows.Forms.PictureBox pbFlangeCode;
        private System.Windows.Forms.Label lblResultTitle;
        private System.Windows.Forms.Label lblResult;
        private RoundedButton OkButton;
        private RoundedButton CancelDialogButton;
    }
}
