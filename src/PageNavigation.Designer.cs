namespace TalveVex
{
    partial class PageNavigation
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl0Number = new System.Windows.Forms.Label();
            this.lbl1Number = new System.Windows.Forms.Label();
            this.lbl2Number = new System.Windows.Forms.Label();
            this.lbl3Number = new System.Windows.Forms.Label();
            this.lbl4Number = new System.Windows.Forms.Label();
            this.lbl5Number = new System.Windows.Forms.Label();
            this.lbl6Number = new System.Windows.Forms.Label();
            this.lbl7Number = new System.Windows.Forms.Label();
            this.lbl8Number = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLeft1 = new System.Windows.Forms.Label();
            this.btnLeftAll = new System.Windows.Forms.Label();
            this.btnRight1 = new System.Windows.Forms.Label();
            this.btnRightAll = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl0Number
            // 
            this.lbl0Number.AutoSize = true;
            this.lbl0Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl0Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Number.Location = new System.Drawing.Point(1, 1);
            this.lbl0Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl0Number.Name = "lbl0Number";
            this.lbl0Number.Size = new System.Drawing.Size(14, 16);
            this.lbl0Number.TabIndex = 0;
            this.lbl0Number.Text = "1";
            this.lbl0Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl0Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl1Number
            // 
            this.lbl1Number.AutoSize = true;
            this.lbl1Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl1Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Number.Location = new System.Drawing.Point(17, 1);
            this.lbl1Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl1Number.Name = "lbl1Number";
            this.lbl1Number.Size = new System.Drawing.Size(14, 16);
            this.lbl1Number.TabIndex = 1;
            this.lbl1Number.Text = "2";
            this.lbl1Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl2Number
            // 
            this.lbl2Number.AutoSize = true;
            this.lbl2Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl2Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Number.Location = new System.Drawing.Point(33, 1);
            this.lbl2Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl2Number.Name = "lbl2Number";
            this.lbl2Number.Size = new System.Drawing.Size(14, 16);
            this.lbl2Number.TabIndex = 2;
            this.lbl2Number.Text = "3";
            this.lbl2Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl2Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl3Number
            // 
            this.lbl3Number.AutoSize = true;
            this.lbl3Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl3Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Number.Location = new System.Drawing.Point(49, 1);
            this.lbl3Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl3Number.Name = "lbl3Number";
            this.lbl3Number.Size = new System.Drawing.Size(14, 16);
            this.lbl3Number.TabIndex = 3;
            this.lbl3Number.Text = "4";
            this.lbl3Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl3Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl4Number
            // 
            this.lbl4Number.AutoSize = true;
            this.lbl4Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl4Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4Number.Location = new System.Drawing.Point(65, 1);
            this.lbl4Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl4Number.Name = "lbl4Number";
            this.lbl4Number.Size = new System.Drawing.Size(14, 16);
            this.lbl4Number.TabIndex = 4;
            this.lbl4Number.Text = "5";
            this.lbl4Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl4Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl5Number
            // 
            this.lbl5Number.AutoSize = true;
            this.lbl5Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl5Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5Number.Location = new System.Drawing.Point(81, 1);
            this.lbl5Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl5Number.Name = "lbl5Number";
            this.lbl5Number.Size = new System.Drawing.Size(14, 16);
            this.lbl5Number.TabIndex = 5;
            this.lbl5Number.Text = "6";
            this.lbl5Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl5Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl6Number
            // 
            this.lbl6Number.AutoSize = true;
            this.lbl6Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl6Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6Number.Location = new System.Drawing.Point(97, 1);
            this.lbl6Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl6Number.Name = "lbl6Number";
            this.lbl6Number.Size = new System.Drawing.Size(14, 16);
            this.lbl6Number.TabIndex = 6;
            this.lbl6Number.Text = "7";
            this.lbl6Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl6Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl7Number
            // 
            this.lbl7Number.AutoSize = true;
            this.lbl7Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl7Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7Number.Location = new System.Drawing.Point(113, 1);
            this.lbl7Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl7Number.Name = "lbl7Number";
            this.lbl7Number.Size = new System.Drawing.Size(14, 16);
            this.lbl7Number.TabIndex = 7;
            this.lbl7Number.Text = "8";
            this.lbl7Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl7Number.Click += new System.EventHandler(this.label_click);
            // 
            // lbl8Number
            // 
            this.lbl8Number.AutoSize = true;
            this.lbl8Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl8Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8Number.Location = new System.Drawing.Point(129, 1);
            this.lbl8Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl8Number.Name = "lbl8Number";
            this.lbl8Number.Size = new System.Drawing.Size(14, 16);
            this.lbl8Number.TabIndex = 8;
            this.lbl8Number.Text = "9";
            this.lbl8Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl8Number.Click += new System.EventHandler(this.label_click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl0Number);
            this.panel1.Controls.Add(this.lbl8Number);
            this.panel1.Controls.Add(this.lbl1Number);
            this.panel1.Controls.Add(this.lbl7Number);
            this.panel1.Controls.Add(this.lbl2Number);
            this.panel1.Controls.Add(this.lbl6Number);
            this.panel1.Controls.Add(this.lbl3Number);
            this.panel1.Controls.Add(this.lbl5Number);
            this.panel1.Controls.Add(this.lbl4Number);
            this.panel1.Location = new System.Drawing.Point(67, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 21);
            this.panel1.TabIndex = 9;
            // 
            // btnLeft1
            // 
            this.btnLeft1.AutoSize = true;
            this.btnLeft1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeft1.Location = new System.Drawing.Point(47, 4);
            this.btnLeft1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnLeft1.Name = "btnLeft1";
            this.btnLeft1.Size = new System.Drawing.Size(16, 16);
            this.btnLeft1.TabIndex = 10;
            this.btnLeft1.Text = "◀";
            this.btnLeft1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft1.Click += new System.EventHandler(this.button_click);
            // 
            // btnLeftAll
            // 
            this.btnLeftAll.AutoSize = true;
            this.btnLeftAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeftAll.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeftAll.Location = new System.Drawing.Point(23, 4);
            this.btnLeftAll.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnLeftAll.Name = "btnLeftAll";
            this.btnLeftAll.Size = new System.Drawing.Size(22, 16);
            this.btnLeftAll.TabIndex = 11;
            this.btnLeftAll.Text = "|◀";
            this.btnLeftAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeftAll.Click += new System.EventHandler(this.button_click);
            // 
            // btnRight1
            // 
            this.btnRight1.AutoSize = true;
            this.btnRight1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRight1.Location = new System.Drawing.Point(212, 4);
            this.btnRight1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnRight1.Name = "btnRight1";
            this.btnRight1.Size = new System.Drawing.Size(16, 16);
            this.btnRight1.TabIndex = 12;
            this.btnRight1.Text = "▶";
            this.btnRight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight1.Click += new System.EventHandler(this.button_click);
            // 
            // btnRightAll
            // 
            this.btnRightAll.AutoSize = true;
            this.btnRightAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRightAll.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRightAll.Location = new System.Drawing.Point(230, 4);
            this.btnRightAll.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnRightAll.Name = "btnRightAll";
            this.btnRightAll.Size = new System.Drawing.Size(22, 16);
            this.btnRightAll.TabIndex = 13;
            this.btnRightAll.Text = "▶|";
            this.btnRightAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRightAll.Click += new System.EventHandler(this.button_click);
            // 
            // PageNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnRightAll);
            this.Controls.Add(this.btnRight1);
            this.Controls.Add(this.btnLeftAll);
            this.Controls.Add(this.btnLeft1);
            this.Controls.Add(this.panel1);
            this.Name = "PageNavigation";
            this.Size = new System.Drawing.Size(274, 26);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl0Number;
        private System.Windows.Forms.Label lbl1Number;
        private System.Windows.Forms.Label lbl2Number;
        private System.Windows.Forms.Label lbl3Number;
        private System.Windows.Forms.Label lbl4Number;
        private System.Windows.Forms.Label lbl5Number;
        private System.Windows.Forms.Label lbl6Number;
        private System.Windows.Forms.Label lbl7Number;
        private System.Windows.Forms.Label lbl8Number;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label btnLeft1;
        private System.Windows.Forms.Label btnLeftAll;
        private System.Windows.Forms.Label btnRight1;
        private System.Windows.Forms.Label btnRightAll;
    }
}
