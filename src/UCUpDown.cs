using System;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// Number box for a torque with its unit label "Nm". The value stays between 0 and
    /// ValueMaximum: a larger value is held at the maximum, and lowering the maximum below the
    /// value lowers the value with it.
    /// </summary>
    public class UCUpDown : UserControl
    {
        private NumericUpDown numValue;
        private Label lblUnit;

        public UCUpDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised whenever the value changes, typed by the user or set in code (also when a lower
        /// maximum cuts it).
        /// </summary>
        public event EventHandler ValueChanged;

        public double ValueTb
        {
            get { return (double)numValue.Value; }
            set { numValue.Value = Math.Max(numValue.Minimum, Math.Min(numValue.Maximum, (decimal)value)); }
        }

        public double ValueMaximum
        {
            get { return (double)numValue.Maximum; }
            set { numValue.Maximum = (decimal)value; }
        }

        public bool IsUnitLabelVisible
        {
            get { return lblUnit.Visible; }
            set { lblUnit.Visible = value; }
        }

        private void numValue_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void InitializeComponent()
        {
            this.numValue = new System.Windows.Forms.NumericUpDown();
            this.lblUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            // 
            // numValue
            // 
            this.numValue.DecimalPlaces = 1;
            this.numValue.Location = new System.Drawing.Point(0, 1);
            this.numValue.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numValue.Name = "numValue";
            this.numValue.Size = new System.Drawing.Size(100, 20);
            this.numValue.TabIndex = 0;
            this.numValue.ValueChanged += new System.EventHandler(this.numValue_ValueChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(104, 1);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(30, 20);
            this.lblUnit.TabIndex = 1;
            this.lblUnit.Text = "Nm";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UCUpDown
            // 
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.numValue);
            this.Name = "UCUpDown";
            this.Size = new System.Drawing.Size(136, 23);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
