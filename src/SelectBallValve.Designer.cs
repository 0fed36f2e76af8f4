namespace TalveVex
{
    partial class SelectBallValve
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
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblValveZalleviaSelectionTitle = new System.Windows.Forms.Label();
            this.lblValveSelectionKrit2Title = new System.Windows.Forms.Label();
            this.lblValveSelectionKrit3Title = new System.Windows.Forms.Label();
            this.lblValveSelectionKrit4Title = new System.Windows.Forms.Label();
            this.lblValveSelectionKrit1Title = new System.Windows.Forms.Label();
            this.ValvesDataGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.SelectedProductLabel = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblValveSelectionKrit5Title = new System.Windows.Forms.Label();
            this.SealingMaterialComboBox = new StateComboBox();
            this.OkButton = new RoundedButton();
            this.ValveFunctionComboBox = new StateComboBox();
            this.NominalDiameterComboBox = new StateComboBox();
            this.ValveConnectionComboBox = new StateComboBox();
            this.MaterialComboBox = new StateComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.ValvesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblValveZalleviaSelectionTitle
            // 
            this.lblValveZalleviaSelectionTitle.AutoSize = true;
            this.lblValveZalleviaSelectionTitle.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveZalleviaSelectionTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblValveZalleviaSelectionTitle.Location = new System.Drawing.Point(12, 9);
            this.lblValveZalleviaSelectionTitle.Name = "lblValveZalleviaSelectionTitle";
            this.lblValveZalleviaSelectionTitle.Size = new System.Drawing.Size(46, 18);
            this.lblValveZalleviaSelectionTitle.TabIndex = 50;
            this.lblValveZalleviaSelectionTitle.Text = "label1";
            // 
            // lblValveSelectionKrit2Title
            // 
            this.lblValveSelectionKrit2Title.AutoSize = true;
            this.lblValveSelectionKrit2Title.Location = new System.Drawing.Point(12, 70);
            this.lblValveSelectionKrit2Title.Name = "lblValveSelectionKrit2Title";
            this.lblValveSelectionKrit2Title.Size = new System.Drawing.Size(35, 13);
            this.lblValveSelectionKrit2Title.TabIndex = 55;
            this.lblValveSelectionKrit2Title.Text = "label4";
            this.lblValveSelectionKrit2Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValveSelectionKrit3Title
            // 
            this.lblValveSelectionKrit3Title.AutoSize = true;
            this.lblValveSelectionKrit3Title.Location = new System.Drawing.Point(12, 98);
            this.lblValveSelectionKrit3Title.Name = "lblValveSelectionKrit3Title";
            this.lblValveSelectionKrit3Title.Size = new System.Drawing.Size(35, 13);
            this.lblValveSelectionKrit3Title.TabIndex = 54;
            this.lblValveSelectionKrit3Title.Text = "label3";
            this.lblValveSelectionKrit3Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValveSelectionKrit4Title
            // 
            this.lblValveSelectionKrit4Title.AutoSize = true;
            this.lblValveSelectionKrit4Title.Location = new System.Drawing.Point(12, 126);
            this.lblValveSelectionKrit4Title.Name = "lblValveSelectionKrit4Title";
            this.lblValveSelectionKrit4Title.Size = new System.Drawing.Size(35, 13);
            this.lblValveSelectionKrit4Title.TabIndex = 53;
            this.lblValveSelectionKrit4Title.Text = "label2";
            this.lblValveSelectionKrit4Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValveSelectionKrit1Title
            // 
            this.lblValveSelectionKrit1Title.AutoSize = true;
            this.lblValveSelectionKrit1Title.Location = new System.Drawing.Point(12, 42);
            this.lblValveSelectionKrit1Title.Name = "lblValveSelectionKrit1Title";
            this.lblValveSelectionKrit1Title.Size = new System.Drawing.Size(35, 13);
            this.lblValveSelectionKrit1Title.TabIndex = 51;
            this.lblValveSelectionKrit1Title.Text = "label1";
            this.lblValveSelectionKrit1Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ValvesDataGridView
            // 
            this.ValvesDataGridView.AllowUserToAddRows = false;
            this.ValvesDataGridView.AllowUserToDeleteRows = false;
            this.ValvesDataGridView.AllowUserToResizeRows = false;
            this.ValvesDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ValvesDataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ValvesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ValvesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ValvesDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ValvesDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            this.ValvesDataGridView.Location = new System.Drawing.Point(12, 177);
            this.ValvesDataGridView.MultiSelect = false;
            this.ValvesDataGridView.Name = "ValvesDataGridView";
            this.ValvesDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ValvesDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ValvesDataGridView.RowHeadersVisible = false;
            this.ValvesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ValvesDataGridView.Size = new System.Drawing.Size(633, 215);
            this.ValvesDataGridView.TabIndex = 61;
            this.ValvesDataGridView.CurrentCellChanged += new System.EventHandler(this.ValvesDataGridView_CurrentCellChanged);
            this.ValvesDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.ValvesDataGridView_RowsAdded);
            this.ValvesDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.ValvesDataGridView_RowsRemoved);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 410);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Selected Product:";
            // 
            // SelectedProductLabel
            // 
            this.SelectedProductLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectedProductLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedProductLabel.Location = new System.Drawing.Point(112, 408);
            this.SelectedProductLabel.Name = "SelectedProductLabel";
            this.SelectedProductLabel.Size = new System.Drawing.Size(536, 20);
            this.SelectedProductLabel.TabIndex = 64;
            // 
            // CountLabel
            // 
            this.CountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CountLabel.Location = new System.Drawing.Point(548, 395);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(100, 13);
            this.CountLabel.TabIndex = 70;
            this.CountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblValveSelectionKrit5Title
            // 
            this.lblValveSelectionKrit5Title.AutoSize = true;
            this.lblValveSelectionKrit5Title.Location = new System.Drawing.Point(12, 153);
            this.lblValveSelectionKrit5Title.Name = "lblValveSelectionKrit5Title";
            this.lblValveSelectionKrit5Title.Size = new System.Drawing.Size(35, 13);
            this.lblValveSelectionKrit5Title.TabIndex = 72;
            this.lblValveSelectionKrit5Title.Text = "label2";
            this.lblValveSelectionKrit5Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SealingMaterialComboBox
            // 
            this.SealingMaterialComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SealingMaterialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SealingMaterialComboBox.FormattingEnabled = true;
            this.SealingMaterialComboBox.Location = new System.Drawing.Point(288, 150);
            this.SealingMaterialComboBox.Name = "SealingMaterialComboBox";
            this.SealingMaterialComboBox.Size = new System.Drawing.Size(247, 21);
            this.SealingMaterialComboBox.TabIndex = 73;
            this.SealingMaterialComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.SealingMaterialComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.SealingMaterialComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(145)))), ((int)(((byte)(220)))));
            this.OkButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OkButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(145)))), ((int)(((byte)(220)))));
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(145)))), ((int)(((byte)(220)))));
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(145)))), ((int)(((byte)(220)))));
            this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkButton.ForeColor = System.Drawing.Color.White;
            this.OkButton.Location = new System.Drawing.Point(545, 431);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 30);
            this.OkButton.TabIndex = 71;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = false;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ValveFunctionComboBox
            // 
            this.ValveFunctionComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ValveFunctionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ValveFunctionComboBox.FormattingEnabled = true;
            this.ValveFunctionComboBox.Location = new System.Drawing.Point(288, 123);
            this.ValveFunctionComboBox.Name = "ValveFunctionComboBox";
            this.ValveFunctionComboBox.Size = new System.Drawing.Size(247, 21);
            this.ValveFunctionComboBox.TabIndex = 69;
            this.ValveFunctionComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.ValveFunctionComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.ValveFunctionComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // NominalDiameterComboBox
            // 
            this.NominalDiameterComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.NominalDiameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NominalDiameterComboBox.FormattingEnabled = true;
            this.NominalDiameterComboBox.Location = new System.Drawing.Point(288, 95);
            this.NominalDiameterComboBox.Name = "NominalDiameterComboBox";
            this.NominalDiameterComboBox.Size = new System.Drawing.Size(247, 21);
            this.NominalDiameterComboBox.TabIndex = 68;
            this.NominalDiameterComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.NominalDiameterComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.NominalDiameterComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // ValveConnectionComboBox
            // 
            this.ValveConnectionComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ValveConnectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ValveConnectionComboBox.FormattingEnabled = true;
            this.ValveConnectionComboBox.Location = new System.Drawing.Point(288, 67);
            this.ValveConnectionComboBox.Name = "ValveConnectionComboBox";
            this.ValveConnectionComboBox.Size = new System.Drawing.Size(247, 21);
            this.ValveConnectionComboBox.TabIndex = 67;
            this.ValveConnectionComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.ValveConnectionComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.ValveConnectionComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // MaterialComboBox
            // 
            this.MaterialComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MaterialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaterialComboBox.FormattingEnabled = true;
            this.MaterialComboBox.Location = new System.Drawing.Point(288, 39);
            this.MaterialComboBox.Name = "MaterialComboBox";
            this.MaterialComboBox.Size = new System.Drawing.Size(247, 21);
            this.MaterialComboBox.TabIndex = 66;
            this.MaterialComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.MaterialComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.MaterialComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // SelectBallValve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(657, 473);
            this.Controls.Add(this.SealingMaterialComboBox);
            this.Controls.Add(this.lblValveSelectionKrit5Title);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CountLabel);
            this.Controls.Add(this.ValveFunctionComboBox);
            this.Controls.Add(this.NominalDiameterComboBox);
            this.Controls.Add(this.ValveConnectionComboBox);
            this.Controls.Add(this.MaterialComboBox);
            this.Controls.Add(this.SelectedProductLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ValvesDataGridView);
            this.Controls.Add(this.lblValveSelectionKrit2Title);
            this.Controls.Add(this.lblValveSelectionKrit3Title);
            this.Controls.Add(this.lblValveSelectionKrit4Title);
            this.Controls.Add(this.lblValveSelectionKrit1Title);
            this.Controls.Add(this.lblValveZalleviaSelectionTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(563, 409);
            this.Name = "SelectBallValve";
            this.ShowInTaskbar = false;
            this.Text = "Select Product";
            this.Load += new System.EventHandler(this.SelectProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ValvesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblValveZalleviaSelectionTitle;
        private System.Windows.Forms.Label lblValveSelectionKrit2Title;
        private System.Windows.Forms.Label lblValveSelectionKrit3Title;
        private System.Windows.Forms.Label lblValveSelectionKrit4Title;
        private System.Windows.Forms.Label lblValveSelectionKrit1Title;
        private System.Windows.Forms.DataGridView ValvesDataGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label SelectedProductLabel;
        private StateComboBox MaterialComboBox;
        private StateComboBox ValveConnectionComboBox;
        private StateComboBox NominalDiameterComboBox;
        private StateComboBox ValveFunctionComboBox;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.BindingSource BindingSource;
        private RoundedButton OkButton;
        private StateComboBox SealingMaterialComboBox;
        private System.Windows.Forms.Label lblValveSelectionKrit5Title;
    }
}
