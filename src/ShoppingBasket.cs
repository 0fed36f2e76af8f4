/*
 * A modal dialog that turns the chosen drive or combination, an optional catalogue valve and the
 * accessories into rows of a DataTable with a Quantity column, and shows them in a grid. Load
 * translates the headers and leaves only the quantities editable, except that of the first row. OK
 * formats the first row into basketUrl and every further row with itemFormat, stores the result in
 * Hyperlink and closes the dialog. Cancel closes it through the button's DialogResult and leaves
 * Hyperlink null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// Lists what goes into the shop basket, each with a quantity. On OK the basket link is built
    /// into Hyperlink, which the caller opens.
    /// </summary>
    public class ShoppingBasket : Form
    {
        private readonly string basketUrl;
        private readonly string itemFormat;

        /// <summary>
        /// One row per item: PartNo, Type, Designation, IsNamur (hidden) and Quantity.
        /// </summary>
        private readonly DataTable items;

        /// <summary>
        /// Collects the items: the combination when it is chosen, otherwise the drive and, when a
        /// catalogue valve is chosen, that valve; then every accessory.
        /// </summary>
        /// <param name="result">the selected result</param>
        /// <param name="isDoubleActing">which decoder list holds the drive</param>
        /// <param name="dataSource">decoder lists and combinations</param>
        /// <param name="basketUrl">link for the first item, {0} = part number</param>
        /// <param name="itemFormat">each further item, {0} = position, {1} = part number, {2} = quantity</param>
        /// <param name="isComboChoosen">order the combination instead of valve and drive</param>
        /// <param name="combinationTypeCode">type code of the combination</param>
        /// <param name="selectedZalleviaValve">type code of the catalogue valve or empty</param>
        /// <param name="accessories">the accessories of the main window</param>
        public ShoppingBasket(ResultCombination result, bool isDoubleActing, DataSource dataSource, string basketUrl, string itemFormat,
            bool isComboChoosen, string combinationTypeCode, string selectedZalleviaValve, IList<Accessories> accessories)
        {
            InitializeComponent();
            this.basketUrl = basketUrl;
            this.itemFormat = itemFormat;

            // The order of this list is the order of the rows: the first entry goes into the
            // link's base and has its quantity locked, so the combination or drive is added before
            // anything else.
            List<Accessories> list = new List<Accessories>();
            if (isComboChoosen)
            {
                ValveCombinationDecoder combination = dataSource.ValveCombinations[combinationTypeCode];
                list.Add(new Accessories(combination.PartNumber, combination.TypeCode, combination.TranslationKey));
            }
            else
            {
                // isDoubleActing must name the decoder list that holds result.ActuatorTypeCode.
                ActuatorDecoder drive = isDoubleActing ? dataSource.DoubleActingActuatorDecoders[result.ActuatorTypeCode]
                                                       : dataSource.SingleActingActuatorDecoders[result.ActuatorTypeCode];
                list.Add(new Accessories(drive.PartNumber, drive.TypeCode, drive.TranslationKey));
                if (!string.IsNullOrEmpty(selectedZalleviaValve))
                {
                    // The designation is a fixed translation key, not one taken from the valve.
                    Product valve = new Product(selectedZalleviaValve);
                    list.Add(new Accessories(valve.PartNumber, valve.TypeCode, "result_certificate _valve_title"));
                }
            }
            // Accessories come after the main items, so they start at position 2, or 3 when a
            // valve was added.
            list.AddRange(accessories);

            this.items = DataTableBuilder.BuildDatatable(list);
            // The column is added after the table is built, so it is not part of Accessories;
            // because it is typed int, non-numeric input raises DataError.
            this.items.Columns.Add("Quantity", typeof(int));
            foreach (DataRow row in this.items.Rows)
            {
                row["Quantity"] = 1;
            }
            // Binding creates one grid column per table column, which Load then looks up by these
            // column names.
            this.BasketDataGridView.DataSource = this.items;
        }

        /// <summary>
        /// The basket link, built on OK.
        /// </summary>
        public string Hyperlink { get; private set; }

        private void ShoppingBasket_Load(object sender, EventArgs e)
        {
            Translation tl = Translation.GetTranslation;
            this.Text = tl.GetText("basket_title");
            this.lblBasket.Text = tl.GetText("basket_text");
            this.OkButton.Text = tl.GetText("gen_button_ok");
            this.CancelDialogButton.Text = tl.GetText("gen_button_cancel");

            // Only the quantity can be edited.
            foreach (DataGridViewColumn column in this.BasketDataGridView.Columns)
            {
                column.ReadOnly = true;
            }
            this.BasketDataGridView.Columns["PartNo"].HeaderText = tl.GetText("partNo");
            this.BasketDataGridView.Columns["Type"].HeaderText = tl.GetText("valve_zallevia_type");
            this.BasketDataGridView.Columns["Designation"].HeaderText = tl.GetText("designation");
            this.BasketDataGridView.Columns["IsNamur"].Visible = false;
            this.BasketDataGridView.Columns["Quantity"].HeaderText = tl.GetText("basket_quantity");
            // This has to come after the loop above, which made every column read-only.
            this.BasketDataGridView.Columns["Quantity"].ReadOnly = false;
            // The basket link fixes the quantity of the first item at 1.
            if (this.BasketDataGridView.Rows.Count > 0)
            {
                // The ReadOnly set here applies to a single cell, so the other rows stay editable.
                this.BasketDataGridView.Rows[0].Cells["Quantity"].ReadOnly = true;
            }
            // This runs after the headers are translated so the widths fit the translated texts.
            this.BasketDataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Without this handler the grid shows its own error dialog on a bad value.
        /// </summary>
        private void BasketDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A quantity that is no whole number stays in the cell until it is corrected.
            e.Cancel = true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // This commits a quantity that is still being typed into the DataTable before the rows
            // are read.
            this.BasketDataGridView.EndEdit();
            // The first item goes into the basket link itself, every further item n (from 2) is
            // appended with its position, part number and quantity.
            StringBuilder link = new StringBuilder(string.Format(this.basketUrl, this.items.Rows[0]["PartNo"]));
            for (int i = 1; i < this.items.Rows.Count; i++)
            {
                // The separator is added here, so itemFormat itself must not start with one.
                link.Append("&");
                link.Append(string.Format(this.itemFormat, i + 1, this.items.Rows[i]["PartNo"], this.items.Rows[i]["Quantity"]));
            }
            this.Hyperlink = link.ToString();
            // The OK button has no DialogResult of its own, so the dialog closes only here, after
            // Hyperlink is set.
            this.DialogResult = DialogResult.OK;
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
            this.lblBasket = new System.Windows.Forms.Label();
            this.BasketDataGridView = new System.Windows.Forms.DataGridView();
            this.OkButton = new RoundedButton();
            this.CancelDialogButton = new RoundedButton();
            ((System.ComponentModel.ISupportInitialize)(this.BasketDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBasket
            // 
            this.lblBasket.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBasket.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasket.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblBasket.Location = new System.Drawing.Point(12, 9);
            this.lblBasket.Name = "lblBasket";
            this.lblBasket.Size = new System.Drawing.Size(633, 36);
            this.lblBasket.TabIndex = 0;
            this.lblBasket.Text = "label1";
            // 
            // BasketDataGridView
            // 
            this.BasketDataGridView.AllowUserToAddRows = false;
            this.BasketDataGridView.AllowUserToDeleteRows = false;
            this.BasketDataGridView.AllowUserToResizeRows = false;
            this.BasketDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BasketDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.BasketDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BasketDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            this.BasketDataGridView.Location = new System.Drawing.Point(12, 50);
            this.BasketDataGridView.MultiSelect = false;
            this.BasketDataGridView.Name = "BasketDataGridView";
            this.BasketDataGridView.RowHeadersVisible = false;
            this.BasketDataGridView.Size = new System.Drawing.Size(633, 250);
            this.BasketDataGridView.TabIndex = 1;
            this.BasketDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.BasketDataGridView_DataError);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(439, 312);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 30);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = false;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(545, 312);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(100, 30);
            this.CancelDialogButton.TabIndex = 3;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = false;
            // 
            // ShoppingBasket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(657, 354);
            this.Controls.Add(this.lblBasket);
            this.Controls.Add(this.BasketDataGridView);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelDialogButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "ShoppingBasket";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shopping basket";
            this.Load += new System.EventHandler(this.ShoppingBasket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BasketDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblBasket;
        private System.Windows.Forms.DataGridView BasketDataGridView;
        private RoundedButton OkButton;
        private RoundedButton CancelDialogButton;
    }
}
