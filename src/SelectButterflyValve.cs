/*
 * Implements a modal dialog that narrows a list of butterfly valves by six drop-down criteria and
 * lets the user pick one row from a grid. A ButterflyValveFilter object owns the option lists, the
 * current value of each criterion and a filter string. Each combo box's SelectedItem is bound to
 * one of its Current properties, and the grid reads the valve list through a BindingSource. When
 * the filter object reports a new FilterString, the form reapplies it to the BindingSource and
 * tries to keep the previously selected type selected. The Type value of the current row is
 * exposed through SelectedProduct, and the Ok button ends the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVex
{
    public class SelectButterflyValve : Form
    {

        #region Members

        // Encapsulate the data and all filter functions in a business object
        // This is a derived version of the standard business object
        private ButterflyValveFilter valveFilter = new ButterflyValveFilter();
        /// <summary>
        /// Item that was selected in a combo box when its list was opened. ComboBox_DropDownClosed
        /// compares against it to decide whether to rebuild the values, then resets it to null.
        /// </summary>
        private FilterItem preselectedItem;

        #endregion


        #region Constructor, Destructor

        /// <summary>
        /// DoubleBuffered is a protected member of DataGridView, so it can only be set from outside
        /// through reflection with NonPublic and Instance binding flags. InitializeComponent must
        /// run first, because it creates ValvesDataGridView.
        /// </summary>
        public SelectButterflyValve()
        {
            InitializeComponent();

            // We need to turn on double buffering for the grid to run really smoothl. Otherwise we get flickering, especially when scrolling...
            typeof(DataGridView).InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.SetProperty |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic,
                null, ValvesDataGridView, new object[] { true });
        }

        #endregion


        #region Properties

        /// <summary>
        /// Holds the Type cell text of the grid's current row, or an empty string when there is no
        /// current row. It is only written in ValvesDataGridView_CurrentCellChanged and stays null
        /// until that event first fires. A caller reads it after the dialog returns OK.
        /// </summary>
        public string SelectedProduct
        {
            get;
            private set;
        }
        #endregion


        #region Event handler

        /// <summary>
        /// The order of steps matters. Each combo box gets its data source before its SelectedItem
        /// binding is added, so the bound value can be matched against list items. The grid is
        /// bound and its columns are set up before the first filter is applied. The PropertyChanged
        /// handler is subscribed last, so nothing raised during this setup reaches it.
        /// </summary>
        private void SelectProduct_Load(object sender, EventArgs e)
        {
            // The form caption and the title label both use the same translation key. The six
            // criterion labels take the keys that the matching grid column headers use further
            // down.
            this.Text = Translation.GetTranslation.GetText("valve_selection_butterfly_title");
            this.lblValveZalleviaSelectionTitle.Text = Translation.GetTranslation.GetText("valve_selection_butterfly_title");
            this.lblValveSelectionKrit1Title.Text = Translation.GetTranslation.GetText("valve_zallevia_TypeOfValve");
            this.lblValveSelectionKrit2Title.Text = Translation.GetTranslation.GetText("valve_zallevia_ConnectionStandard");
            this.lblValveSelectionKrit3Title.Text = Translation.GetTranslation.GetText("valve_zallevia_nennweite_title");
            this.lblValveSelectionKrit4Title.Text = Translation.GetTranslation.GetText("valve_zallevia_SealingMaterial");
            this.lblValveSelectionKrit5Title.Text = Translation.GetTranslation.GetText("nominalPressure2");
            this.lblValveSelectionKrit6Title.Text = Translation.GetTranslation.GetText("shutOfMaterial");

            // First we initialize the combo boxes

            // Show types of valve
            this.TypeOfValveComboBox.DataSource = this.valveFilter.FilterTypeOfValves;
            // DisplayMember "Text" makes each list entry display its Text property, not the
            // object's ToString result.
            this.TypeOfValveComboBox.DisplayMember = "Text";
            
            // Show valve connection standard
            this.ConnectionStandardComboBox.DataSource = this.valveFilter.FilterConnectionStandard;
            this.ConnectionStandardComboBox.DisplayMember = "Text";
            
            // Show nominal diameters
            this.NominalDiameterComboBox.DataSource = this.valveFilter.FilterNominalDiameters;
            this.NominalDiameterComboBox.DisplayMember = "Text";
            
            // Show sealing materials
            this.SealingMaterialComboBox.DataSource = this.valveFilter.FilterSealingMaterials;
            this.SealingMaterialComboBox.DisplayMember = "Text";

            // Show nominal pressure
            this.NominalPressureComboBox.DataSource = this.valveFilter.FilterNominalPressures;
            this.NominalPressureComboBox.DisplayMember = "Text";
            
            // Show shut off material
            this.ShutOfMaterialComboBox.DataSource = this.valveFilter.FilterShutOfMaterials;
            this.ShutOfMaterialComboBox.DisplayMember = "Text";


            // Define data binding
            // The selected items in the combo boxes are bound to the corresponding CurrentX property of the valveFilter object
            // With "OnPropertyChanged" we ensure, that a property change is sent immediately when the user selects something in the combo box
            this.TypeOfValveComboBox.DataBindings.Add("SelectedItem", this.valveFilter, "CurrentTypeOfValve", false, DataSourceUpdateMode.OnPropertyChanged);
            this.ConnectionStandardComboBox.DataBindings.Add("SelectedItem", this.valveFilter, "CurrentConnectionStandard", false, DataSourceUpdateMode.OnPropertyChanged);
            this.NominalDiameterComboBox.DataBindings.Add("SelectedItem", this.valveFilter, "CurrentNominalDiameter", false, DataSourceUpdateMode.OnPropertyChanged);
            this.SealingMaterialComboBox.DataBindings.Add("SelectedItem", this.valveFilter, "CurrentSealingMaterial", false, DataSourceUpdateMode.OnPropertyChanged);
            this.NominalPressureComboBox.DataBindings.Add("SelectedItem", this.valveFilter, "CurrentNominalPressure", false, DataSourceUpdateMode.OnPropertyChanged);
            this.ShutOfMaterialComboBox.DataBindings.Add("SelectedItem", this.valveFilter, "CurrentShutOfMaterial", false, DataSourceUpdateMode.OnPropertyChanged);


            // Show the valves in the grid
            this.BindingSource.DataSource = this.valveFilter.ZalleviaButterflyValve;
            // The grid is bound to the BindingSource rather than to the list itself, so that a
            // Filter string can later restrict the visible rows without rebuilding the grid. The
            // columns are generated from the data source's properties.
            this.ValvesDataGridView.DataSource = this.BindingSource;
            // Columns are matched by their exact name. Only the eight names below stay visible,
            // each with a fixed DisplayIndex from 0 to 7 that sets the on-screen order whatever
            // the source order is. Any other column, including one whose property gets renamed, is
            // hidden.
            foreach (DataGridViewColumn column in this.ValvesDataGridView.Columns)
            {
                // Just show the columns we need and set the column order

                // The following columns are shown: PartNo, Type, TypeOfValveTrans, ConnectionStandard, NominalDiameter, SealingMaterial, NominalPressure, ShutOfMaterial
                if(column.Name == "PartNo"){
                    column.HeaderText = Translation.GetTranslation.GetText("result_certificate_04_part_numb");
                    column.DisplayIndex = 0;
                }
                else if(column.Name == "Type"){
                    column.HeaderText = Translation.GetTranslation.GetText("result_certificate_03_typecode");
                    column.DisplayIndex = 1;
                }
                else if(column.Name == "TypeOfValveTrans"){
                    column.HeaderText = Translation.GetTranslation.GetText("valve_zallevia_TypeOfValve");
                    column.DisplayIndex = 2;
                }
                else if (column.Name == "ConnectionStandard")
                {
                    column.HeaderText =Translation.GetTranslation.GetText("valve_zallevia_ConnectionStandard");
                    column.DisplayIndex = 3;
                }
                else if (column.Name == "NominalDiameter")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("valve_zallevia_nennweite_title");
                    column.DisplayIndex = 4;
                }
                else if(column.Name == "SealingMaterial"){
                    column.HeaderText = Translation.GetTranslation.GetText("valve_zallevia_SealingMaterial");
                    column.DisplayIndex = 5;
                }
                else if (column.Name == "NominalPressure")
                {
                    column.HeaderText =Translation.GetTranslation.GetText("nominalPressure2");
                    column.DisplayIndex = 6;
                }
                else if (column.Name == "ShutOfMaterial")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("shutOfMaterial");
                    column.DisplayIndex = 7;
                }
                else
                {
                    column.Visible = false;                    
                }
            }

            // Resize the grid based on the content
            this.ValvesDataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Applies the filter matching the initial combo selections before any change
            // notifications are handled.
            this.BindingSource.Filter = this.valveFilter.FilterString;
            this.valveFilter.PropertyChanged += this.ValveFilter_PropertyChanged;
        }


        // This method initiates a refiltering of the grid whenever one of the drop down lists is changed by the user.
        private void ValveFilter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a FilterString change triggers a refilter; notifications for the other
            // properties are ignored here. Every IsOpen flag is cleared first. SelectedProduct is
            // copied before the filter is replaced, because changing the rows moves the current
            // cell, which fires CurrentCellChanged and overwrites SelectedProduct.
            if (e.PropertyName == "FilterString")
            {
                // Reset the open flags of the drop downs
                valveFilter.ClearIsOpenFlag();
                // Store selected entry in grid
                string selectedValveType = SelectedProduct;
                // Set new filter, that means show the new subset of valves in the grid
                this.BindingSource.Filter = this.valveFilter.FilterString;
                // the current cell is in the row 0
                if (ValvesDataGridView.RowCount > 0)
                {
                    // Row 0 becomes current as a fallback. If the earlier product is no longer
                    // among the filtered rows, the first remaining valve ends up selected.
                    this.ValvesDataGridView.CurrentCell = this.ValvesDataGridView.Rows[0].Cells[0];
                }
                // Search for the selected item in the grid after the refilter process and select it
                for (int i = 0; i < this.ValvesDataGridView.RowCount; i++)
                {
                    // Matches on the Type cell text. For example, if the product that was selected
                    // before now sits in row 5 of the filtered grid, the current cell moves to row
                    // 5. Otherwise it stays on row 0.
                    if (this.ValvesDataGridView.Rows[i].Cells["Type"].Value.ToString() == selectedValveType)
                    {
                        this.ValvesDataGridView.CurrentCell = this.ValvesDataGridView.Rows[i].Cells[0]; 
                        // Stops at the first row whose Type matches, so if Types repeat the
                        // earliest row wins.
                        return;
                    }
                }
            }
        }


        // Show number of products after row were added
        private void ValvesDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Shows the grid's total RowCount, not the number of rows just added in e. Zero rows
            // gives an empty label rather than "0".
            if (ValvesDataGridView.RowCount == 0)
            {
                this.CountLabel.Text = string.Empty;
            }
            else
            {
                this.CountLabel.Text = ValvesDataGridView.RowCount.ToString();
            }
        }


        // Show number of products after row were removed
        private void ValvesDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Refiltering can remove rows as well as add them, so this handler keeps the count
            // correct when the list shrinks. It uses the same empty-on-zero rule as
            // ValvesDataGridView_RowsAdded.
            if (ValvesDataGridView.RowCount == 0)
            {
                this.CountLabel.Text = string.Empty;
            }
            else
            {
                this.CountLabel.Text = ValvesDataGridView.RowCount.ToString();
            }
        }


        // Each time a new filter item was selected by the user we update the filter string accordingly
        // The property changed event is fired and the grid is refiltered
        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // This handler only moves focus, first to the Ok button and then back to the combo box
            // that raised the event. The actual filter update comes from the data binding, which
            // pushes SelectedItem into the valve filter's Current property.
            this.OkButton.Focus();
            // Make comboboxes focusable
            ((ComboBox)sender).Focus();
        }


        // Update the selected product label
        private void ValvesDataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            // Need to check for -1 on empty grid
            if (ValvesDataGridView.CurrentCell != null && ValvesDataGridView.CurrentCell.RowIndex != -1)
            {
                // The row is located through CurrentCell.RowIndex. Because the grid uses
                // FullRowSelect with MultiSelect off, there is a single current row whose Type
                // text is both displayed and stored.
                this.SelectedProductLabel.Text = ValvesDataGridView.Rows[ValvesDataGridView.CurrentCell.RowIndex].Cells["Type"].Value.ToString();
                this.SelectedProduct = ValvesDataGridView.Rows[ValvesDataGridView.CurrentCell.RowIndex].Cells["Type"].Value.ToString();
            }
            else
            {
                // An empty string, not null, marks "nothing selected", so SelectedProduct.Equals
                // below does not fail after this branch.
                this.SelectedProductLabel.Text = string.Empty;
                this.SelectedProduct = string.Empty;
            }
            if (!SelectedProduct.Equals(String.Empty))
            {
                ValveFacts valveFacts = new ValveFacts(SelectedProduct, false);

                foreach (KeyValuePair<string, string> item in valveFacts.Facts)
                {
                }
            }
        }


        // Accept the current cell, close form on button click
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it. The caller then
            // reads SelectedProduct, which may be empty if the grid had no rows.
            this.DialogResult = DialogResult.OK;
        }


        #region Support for scrolling without leaving drop down state

        // We need this two two method to support scrolling in the drop down lists
        // After the user scrolled, the drop down list shows right values and the list does not jump to another value

        // Not really nice performance wise (up to 2 calculations per change), but we need it
        private void ComboBox_DropDown(object sender, EventArgs e)
        {
            // Remember the item selected before the list was opened
            this.preselectedItem = (FilterItem)((ComboBox)sender).SelectedItem;

            // At least a single drop down has been opened
            bool dropdownopened = false;

            // Could be combined into one if, but easier to understand this way...

            // Set "IsOpen" flag of corresponding drop down to true to make the control look sane while scrolling (do not show trash).
            // See ComboBox.DrawItem event handler, usually used to implement owner draw lists.

            if (sender == this.TypeOfValveComboBox && this.valveFilter.CurrentTypeOfValve != null)
            {
                // All six combo boxes share this handler and are told apart by sender, so at most
                // one branch runs. A branch is skipped when that criterion has no current item,
                // which leaves dropdownopened false.
                valveFilter.CurrentTypeOfValve.IsOpen = true;
                dropdownopened = true;
            }
            else if (sender == this.ConnectionStandardComboBox && this.valveFilter.CurrentConnectionStandard != null)
            {
                valveFilter.CurrentConnectionStandard.IsOpen = true;
                dropdownopened = true;
            }
            else if (sender == this.NominalDiameterComboBox && this.valveFilter.CurrentNominalDiameter != null)
            {
                valveFilter.CurrentNominalDiameter.IsOpen = true;
                dropdownopened = true;
            }
            else if (sender == this.SealingMaterialComboBox && this.valveFilter.CurrentSealingMaterial != null)
            {
                valveFilter.CurrentSealingMaterial.IsOpen = true;
                dropdownopened = true;
            }
            else if (sender == this.NominalPressureComboBox && this.valveFilter.CurrentNominalPressure != null)
            {
                valveFilter.CurrentNominalPressure.IsOpen = true;
                dropdownopened = true;
            }
            else if (sender == this.ShutOfMaterialComboBox && this.valveFilter.CurrentShutOfMaterial != null)
            {
                valveFilter.CurrentShutOfMaterial.IsOpen = true;
                dropdownopened = true;
            }

            // Reconstruct the items and refilter the grid
            if (dropdownopened)
            {
                // Rebuilds the filter values while the open flag is set. No refresh happens if no
                // flag was set.
                this.valveFilter.RefreshValues();
            }
        }


        // Same procedure as before ...
        private void ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            // A single drop down has been closed
            bool dropdownclosed = false;

            // Mirrors ComboBox_DropDown: clears the IsOpen flag of the current item of the combo
            // box being closed, provided that item is not null.
            if (sender == this.TypeOfValveComboBox && this.valveFilter.CurrentTypeOfValve != null)
            {
                valveFilter.CurrentTypeOfValve.IsOpen = false;
                dropdownclosed = true;
            }
            else if (sender == this.ConnectionStandardComboBox && this.valveFilter.CurrentConnectionStandard != null)
            {
                valveFilter.CurrentConnectionStandard.IsOpen = false;
                dropdownclosed = true;
            }
            else if (sender == this.NominalDiameterComboBox && this.valveFilter.CurrentNominalDiameter != null)
            {
                valveFilter.CurrentNominalDiameter.IsOpen = false;
                dropdownclosed = true;
            }
            else if (sender == this.SealingMaterialComboBox && this.valveFilter.CurrentSealingMaterial != null)
            {
                valveFilter.CurrentSealingMaterial.IsOpen = false;
                dropdownclosed = true;
            }
            else if (sender == this.NominalPressureComboBox && this.valveFilter.CurrentNominalPressure != null)
            {
                valveFilter.CurrentNominalPressure.IsOpen = false;
                dropdownclosed = true;
            }
            else if (sender == this.ShutOfMaterialComboBox && this.valveFilter.CurrentShutOfMaterial != null)
            {
                valveFilter.CurrentShutOfMaterial.IsOpen = false;

                dropdownclosed = true;
            }

            // Reconstruct the items and refilter the grid
            // Only if the drop down was closed and the selection changed
            // This is not really bullet proof, because when the user drops down a list, moves over some entries and then scrolls back to the entry that was previously selected
            // we get original item == new item and we do not want to refilter, because the user did not change the selection.
            // We could prevent this by checking properly if a drop down was opened.
            if (((FilterItem)((ComboBox)sender).SelectedItem != this.preselectedItem) && dropdownclosed)
            {
                // The refresh runs only when the selection after closing differs from the one
                // remembered on opening and a flag was cleared. For example, opening on item A and
                // picking B refreshes, while picking A again does not, although the IsOpen flag is
                // still reset.
                this.valveFilter.RefreshValues();
            }

            // Release the remembered item
            this.preselectedItem = null;
        }
        #endregion
        #endregion


        #region basic ui

        /// <summary>
        /// The components container owns the BindingSource, which was created with it, so disposing
        /// the container also disposes the BindingSource.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Define layout
        // see https://msdn.microsoft.com/en-us/library/y3t4hb1x.aspx

        #region UI elements
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblValveZalleviaSelectionTitle;
        private System.Windows.Forms.Label lblValveSelectionKrit2Title;
        private System.Windows.Forms.Label lblValveSelectionKrit3Title;
        private System.Windows.Forms.Label lblValveSelectionKrit4Title;
        private System.Windows.Forms.Label lblValveSelectionKrit1Title;
        
        private System.Windows.Forms.DataGridView ValvesDataGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label SelectedProductLabel;
        private StateComboBox TypeOfValveComboBox;
        private StateComboBox ConnectionStandardComboBox;
        private StateComboBox NominalDiameterComboBox;
        private StateComboBox SealingMaterialComboBox;
        private System.Windows.Forms.Label CountLabel;
        /// <summary>
        /// Sits between the filter's valve list and the grid. Its Filter property, set from the
        /// valve filter's FilterString, decides which rows the grid shows.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingSource;
        private RoundedButton OkButton;
        private StateComboBox NominalPressureComboBox;
        private System.Windows.Forms.Label lblValveSelectionKrit5Title;
        private StateComboBox ShutOfMaterialComboBox;
        private System.Windows.Forms.Label lblValveSelectionKrit6Title;
        #endregion


        /// <summary>
        /// Also wires all event handlers. The six combo boxes share the DropDown, DropDownClosed
        /// and SelectedValueChanged handlers, the grid's CurrentCellChanged, RowsAdded and
        /// RowsRemoved events keep the labels current, and Load runs SelectProduct_Load.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the grid,
        /// BindingSource and layout are finalised only once all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            // Basically two things happen: At first we instanciate all user interface controls and set member properties (name, size, text, visibility, colors, docking, etc...). Then we build tab sequence, add controls to the form and set form properties.
            // The method is convoluted, because the visual studio designer is doing "generated code parsing", so please do not change this code manually - use the forms designer!
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.lblValveSelectionKrit6Title = new System.Windows.Forms.Label();
            this.ShutOfMaterialComboBox = new TalveVex.StateComboBox();
            this.NominalPressureComboBox = new TalveVex.StateComboBox();
            this.OkButton = new TalveVex.RoundedButton();
            this.SealingMaterialComboBox = new TalveVex.StateComboBox();
            this.NominalDiameterComboBox = new TalveVex.StateComboBox();
            this.ConnectionStandardComboBox = new TalveVex.StateComboBox();
            this.TypeOfValveComboBox = new TalveVex.StateComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.ValvesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblValveZalleviaSelectionTitle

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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ValvesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ValvesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ValvesDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.ValvesDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            this.ValvesDataGridView.Location = new System.Drawing.Point(12, 204);
            this.ValvesDataGridView.MultiSelect = false;
            this.ValvesDataGridView.Name = "ValvesDataGridView";
            this.ValvesDataGridView.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ValvesDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ValvesDataGridView.RowHeadersVisible = false;
            this.ValvesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ValvesDataGridView.Size = new System.Drawing.Size(633, 188);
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
            this.SelectedProductLabel.Location = new System.Drawing.Point(110, 408);
            this.SelectedProductLabel.Name = "SelectedProductLabel";
            this.SelectedProductLabel.Size = new System.Drawing.Size(536, 20);
            this.SelectedProductLabel.TabIndex = 64;
            // 
            // CountLabel
            // 
            this.CountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CountLabel.Location = new System.Drawing.Point(546, 395);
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
            // lblValveSelectionKrit6Title
            // 
            this.lblValveSelectionKrit6Title.AutoSize = true;
            this.lblValveSelectionKrit6Title.Location = new System.Drawing.Point(12, 180);
            this.lblValveSelectionKrit6Title.Name = "lblValveSelectionKrit6Title";
            this.lblValveSelectionKrit6Title.Size = new System.Drawing.Size(35, 13);
            this.lblValveSelectionKrit6Title.TabIndex = 74;
            this.lblValveSelectionKrit6Title.Text = "label2";
            this.lblValveSelectionKrit6Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ShutOfMaterialComboBox
            // 
            this.ShutOfMaterialComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ShutOfMaterialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShutOfMaterialComboBox.FormattingEnabled = true;
            this.ShutOfMaterialComboBox.Location = new System.Drawing.Point(288, 177);
            this.ShutOfMaterialComboBox.Name = "ShutOfMaterialComboBox";
            this.ShutOfMaterialComboBox.Size = new System.Drawing.Size(247, 21);
            this.ShutOfMaterialComboBox.TabIndex = 75;
            this.ShutOfMaterialComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.ShutOfMaterialComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.ShutOfMaterialComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // NominalPressureComboBox
            // 
            this.NominalPressureComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.NominalPressureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NominalPressureComboBox.FormattingEnabled = true;
            this.NominalPressureComboBox.Location = new System.Drawing.Point(288, 150);
            this.NominalPressureComboBox.Name = "NominalPressureComboBox";
            this.NominalPressureComboBox.Size = new System.Drawing.Size(247, 21);
            this.NominalPressureComboBox.TabIndex = 73;
            this.NominalPressureComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.NominalPressureComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.NominalPressureComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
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
            // SealingMaterialComboBox
            // 
            this.SealingMaterialComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SealingMaterialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SealingMaterialComboBox.FormattingEnabled = true;
            this.SealingMaterialComboBox.Location = new System.Drawing.Point(288, 123);
            this.SealingMaterialComboBox.Name = "SealingMaterialComboBox";
            this.SealingMaterialComboBox.Size = new System.Drawing.Size(247, 21);
            this.SealingMaterialComboBox.TabIndex = 69;
            this.SealingMaterialComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.SealingMaterialComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.SealingMaterialComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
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
            // ConnectionStandardComboBox
            // 
            this.ConnectionStandardComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ConnectionStandardComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectionStandardComboBox.FormattingEnabled = true;
            this.ConnectionStandardComboBox.Location = new System.Drawing.Point(288, 67);
            this.ConnectionStandardComboBox.Name = "ConnectionStandardComboBox";
            this.ConnectionStandardComboBox.Size = new System.Drawing.Size(247, 21);
            this.ConnectionStandardComboBox.TabIndex = 67;
            this.ConnectionStandardComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.ConnectionStandardComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.ConnectionStandardComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // TypeOfValveComboBox
            // 
            this.TypeOfValveComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TypeOfValveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeOfValveComboBox.FormattingEnabled = true;
            this.TypeOfValveComboBox.Location = new System.Drawing.Point(288, 39);
            this.TypeOfValveComboBox.Name = "TypeOfValveComboBox";
            this.TypeOfValveComboBox.Size = new System.Drawing.Size(247, 21);
            this.TypeOfValveComboBox.TabIndex = 66;
            this.TypeOfValveComboBox.DropDown += new System.EventHandler(this.ComboBox_DropDown);
            this.TypeOfValveComboBox.DropDownClosed += new System.EventHandler(this.ComboBox_DropDownClosed);
            this.TypeOfValveComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // SelectButterflyValve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(657, 473);
            this.Controls.Add(this.ShutOfMaterialComboBox);
            this.Controls.Add(this.lblValveSelectionKrit6Title);
            this.Controls.Add(this.NominalPressureComboBox);
            this.Controls.Add(this.lblValveSelectionKrit5Title);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CountLabel);
            this.Controls.Add(this.SealingMaterialComboBox);
            this.Controls.Add(this.NominalDiameterComboBox);
            this.Controls.Add(this.ConnectionStandardComboBox);
            this.Controls.Add(this.TypeOfValveComboBox);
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
            this.Name = "SelectButterflyValve";
            this.ShowInTaskbar = false;
            this.Text = "Select Product";
            this.Load += new System.EventHandler(this.SelectProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ValvesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
