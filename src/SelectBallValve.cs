/*
 * Lets the user pick one ball valve by narrowing a product table with five drop-down criteria.
 * Each StateComboBox lists items from one shared BallValveFilter and is bound to that filter's
 * matching Current* property, while the grid shows the filter's valve list through a BindingSource
 * whose Filter string also comes from the filter. When the filter reports a new FilterString, the
 * form reapplies it and tries to keep the same product current. Opening and closing a drop-down
 * sets an IsOpen flag on that criterion's current item and asks the filter to refresh its values.
 * The Type text of the current row is exposed as SelectedProduct once Ok sets DialogResult.
 */
namespace TalveVex
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class SelectBallValve : Form
    {
        /// <summary>
        /// Item that was selected when a drop-down opened; the close handler compares against it to
        /// decide whether to refresh, then sets it back to null.
        /// </summary>
        private FilterItem preselectedItem = null;

        public SelectBallValve()
        {
            InitializeComponent();
            // DoubleBuffered is a non-public property of DataGridView, so it can only be set on
            // the grid through reflection.
            typeof(DataGridView).InvokeMember(
               "DoubleBuffered",
               System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty,
               null,
               ValvesDataGridView,
               new object[] { true });
        }

        /// <summary>
        /// Holds the Type cell text of the current grid row, or an empty string when no row is
        /// current; only the CurrentCellChanged handler sets it.
        /// </summary>
        public string SelectedProduct { get; private set; }

        /// <summary>
        /// Shared by every handler: it owns the criteria lists, the current choices, the valve list
        /// and the filter string.
        /// </summary>
        BallValveFilter valveFilter = new BallValveFilter();

        private void SelectProduct_Load(object sender, EventArgs e)
        {
            Text = Translation.GetTranslation.GetText("zallevia_valve_selection_title");

            lblValveZalleviaSelectionTitle.Text = Translation.GetTranslation.GetText("valve_zallevia_selection_title");
            lblValveSelectionKrit1Title.Text = Translation.GetTranslation.GetText("valve_zallevia_material");
            lblValveSelectionKrit2Title.Text = Translation.GetTranslation.GetText("valve_zallevia_connection_title");
            lblValveSelectionKrit3Title.Text = Translation.GetTranslation.GetText("valve_zallevia_nennweite_title");
            lblValveSelectionKrit4Title.Text = Translation.GetTranslation.GetText("valve_zallevia_funktion_title");
            lblValveSelectionKrit5Title.Text = Translation.GetTranslation.GetText("SealingMaterial");

            // Kriterien 
            MaterialComboBox.DataSource = valveFilter.FilterMaterials;
            MaterialComboBox.DisplayMember = "Text";

            ValveConnectionComboBox.DataSource = valveFilter.FilterValveConnections;
            ValveConnectionComboBox.DisplayMember = "Text";

            NominalDiameterComboBox.DataSource = valveFilter.FilterNominalDiameters;
            NominalDiameterComboBox.DisplayMember = "Text";

            ValveFunctionComboBox.DataSource = valveFilter.FilterValveFunctions;
            ValveFunctionComboBox.DisplayMember = "Text";

            SealingMaterialComboBox.DataSource = valveFilter.FilterSealingMaterials;
            SealingMaterialComboBox.DisplayMember = "Text";

            // The bindings are added after each DataSource is set, so the items already exist.
            // OnPropertyChanged pushes every new selection into the filter at once, not only when
            // the box is validated.
            MaterialComboBox.DataBindings.Add("SelectedItem", valveFilter, "CurrentMaterial", false, DataSourceUpdateMode.OnPropertyChanged);
            ValveConnectionComboBox.DataBindings.Add("SelectedItem", valveFilter, "CurrentValveConnection", false, DataSourceUpdateMode.OnPropertyChanged);
            NominalDiameterComboBox.DataBindings.Add("SelectedItem", valveFilter, "CurrentNominalDiameter", false, DataSourceUpdateMode.OnPropertyChanged);
            ValveFunctionComboBox.DataBindings.Add("SelectedItem", valveFilter, "CurrentValveFunction", false, DataSourceUpdateMode.OnPropertyChanged);
            SealingMaterialComboBox.DataBindings.Add("SelectedItem", valveFilter, "CurrentSealingMaterial", false, DataSourceUpdateMode.OnPropertyChanged);
            //// Produkttabelle
            this.BindingSource.DataSource = valveFilter.ZalleviaValves;
            // The grid's columns are generated from the valve items' properties, so the loop below
            // can only find them after this assignment.
            this.ValvesDataGridView.DataSource = BindingSource;

            // Only seven columns stay visible, ordered 0 to 6 with translated headers; every other
            // generated column is hidden. A renamed property would leave its column hidden, and
            // the handlers below read the "Type" cell by name, so that column must exist.
            foreach (DataGridViewColumn column in ValvesDataGridView.Columns)
            {
                if (column.Name == "PartNo")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("result_certificate_04_part_numb");
                    column.DisplayIndex = 0;
                }
                else if (column.Name == "Type")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("result_certificate_03_typecode");
                    column.DisplayIndex = 1;
                }
                else if (column.Name == "HousingMaterialTrans")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("valve_zallevia_material");
                    column.DisplayIndex = 2;
                }
                else if (column.Name == "ValveConnectionTrans")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("valve_zallevia_connection_title");
                    column.DisplayIndex = 3;
                }
                else if (column.Name == "NominalDiameter")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("valve_zallevia_nennweite_title");
                    column.DisplayIndex = 4;
                }
                else if (column.Name == "SealingMaterial")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("SealingMaterial");
                    column.DisplayIndex = 5;
                }
                else if (column.Name == "ValveFunctionTrans")
                {
                    column.HeaderText = Translation.GetTranslation.GetText("valve_zallevia_funktion_title");
                    column.DisplayIndex = 6;
                }
                else
                {
                    column.Visible = false;
                }
            }

            // Done once, after the headers are set, so widths fit the translated headers and the
            // unfiltered rows.
            ValvesDataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // The first filter is applied before the subscription below, so the handler only
            // reacts to later changes.
            BindingSource.Filter = valveFilter.FilterString;

            valveFilter.PropertyChanged += ValveFilter_PropertyChanged;
        }

        /// <summary>
        /// Ignores every property except FilterString.
        /// </summary>
        void ValveFilter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FilterString")
            {
                // Close all the open boxes during the update procedure
                valveFilter.ClearIsOpenFlag();

                // Copied before the filter changes, because refiltering can move the current cell
                // and the CurrentCellChanged handler then overwrites SelectedProduct.
                var selected = SelectedProduct;
                BindingSource.Filter = valveFilter.FilterString;
                // The first row becomes current by default; the loop then moves to the row whose
                // Type matches the earlier choice. Example: "X" was selected and the new filter
                // leaves three rows with "X" at index 2, so the current row goes to 0, then to 2.
                // If "X" was filtered out, row 0 stays; with no rows nothing is set.
                if (ValvesDataGridView.RowCount > 0)
                {
                    ValvesDataGridView.CurrentCell = ValvesDataGridView.Rows[0].Cells[0];
                }
                for (int i = 0; i < ValvesDataGridView.RowCount; i++)
                {
                    if (ValvesDataGridView.Rows[i].Cells["Type"].Value.ToString() == selected)
                    {
                        ValvesDataGridView.CurrentCell = ValvesDataGridView.Rows[i].Cells[0];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// CountLabel shows the number of grid rows, or nothing when the grid is empty.
        /// </summary>
        private void ValvesDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (ValvesDataGridView.RowCount == 0)
            {
                CountLabel.Text = string.Empty;
                return;
            }

            CountLabel.Text = ValvesDataGridView.RowCount.ToString();
        }

        /// <summary>
        /// Same update as on add, so the count follows the filter both when it narrows and when it
        /// widens.
        /// </summary>
        private void ValvesDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (ValvesDataGridView.RowCount == 0)
            {
                CountLabel.Text = string.Empty;
                return;
            }

            CountLabel.Text = ValvesDataGridView.RowCount.ToString();
        }

        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Focus leaves the combo box and comes straight back to it, so it is still the focused
            // control after its value changes.
            OkButton.Focus();
            ((ComboBox)sender).Focus();
        }

        private void ValvesDataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            // A null cell or a RowIndex of -1 means no row is current; the label and
            // SelectedProduct are then both cleared.
            if (ValvesDataGridView.CurrentCell != null && ValvesDataGridView.CurrentCell.RowIndex != -1)
            {
                SelectedProductLabel.Text = ValvesDataGridView.Rows[ValvesDataGridView.CurrentCell.RowIndex].Cells["Type"].Value.ToString();
                SelectedProduct = ValvesDataGridView.Rows[ValvesDataGridView.CurrentCell.RowIndex].Cells["Type"].Value.ToString();
            }
            else
            {
                SelectedProductLabel.Text = string.Empty;
                SelectedProduct = string.Empty;
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it; the caller
            // then reads SelectedProduct.
            DialogResult = DialogResult.OK;
        }
        private void ComboBox_DropDown(object sender, EventArgs e)
        {
            // Records the selection at opening so the close handler can tell whether the user
            // picked another item.
            preselectedItem = (FilterItem)((StateComboBox)sender).SelectedItem;
            // Only the box that raised the event is handled, and only if its criterion has a
            // current item; if it has none, no flag is set and no refresh happens.
            bool filterChanged = false;
            if (sender == MaterialComboBox && valveFilter.CurrentMaterial != null)
            {
                // Open different as if DropDown will be imdediatly closed
                valveFilter.CurrentMaterial.IsOpen = true;
                filterChanged = true;
            }
            else if (sender == ValveConnectionComboBox && valveFilter.CurrentValveConnection != null)
            {
                // Open different as if DropDown will be imdediatly closed
                valveFilter.CurrentValveConnection.IsOpen = true;
                filterChanged = true;
            }
            else if (sender == NominalDiameterComboBox && valveFilter.CurrentNominalDiameter != null)
            {
                // Open different as if DropDown will be imdediatly closed
                valveFilter.CurrentNominalDiameter.IsOpen = true;
                filterChanged = true;
            }
            else if (sender == ValveFunctionComboBox && valveFilter.CurrentValveFunction != null)
            {
                // Open different as if DropDown will be imdediatly closed
                valveFilter.CurrentValveFunction.IsOpen = true;
                filterChanged = true;
            }
            else if (sender == SealingMaterialComboBox && valveFilter.CurrentSealingMaterial != null)
            {
                // Open different as if DropDown will be imdediatly closed
                valveFilter.CurrentSealingMaterial.IsOpen = true;
                filterChanged = true;
            }
            if (filterChanged)
            {
                valveFilter.RefreshValues();
            }
        }

        private void ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            bool filterChanged = false;
            // Clears IsOpen on the same criterion that the open handler flagged.
            if (sender == MaterialComboBox && valveFilter.CurrentMaterial != null)
            {
                valveFilter.CurrentMaterial.IsOpen = false;
                filterChanged = true;
            }
            else if (sender == ValveConnectionComboBox && valveFilter.CurrentValveConnection != null)
            {
                valveFilter.CurrentValveConnection.IsOpen = false;
                filterChanged = true;
            }
            else if (sender == NominalDiameterComboBox && valveFilter.CurrentNominalDiameter != null)
            {
                valveFilter.CurrentNominalDiameter.IsOpen = false;
                filterChanged = true;
            }
            else if (sender == ValveFunctionComboBox && valveFilter.CurrentValveFunction != null)
            {
                valveFilter.CurrentValveFunction.IsOpen = false;
                filterChanged = true;
            }
            else if (sender == SealingMaterialComboBox && valveFilter.CurrentSealingMaterial != null)
            {
                valveFilter.CurrentSealingMaterial.IsOpen = false;
                filterChanged = true;
            }
            // Refreshes only when the selection differs from the one recorded at opening. Example:
            // opened with A, closed on B refreshes; closed on A again only clears IsOpen.
            if (((FilterItem)((StateComboBox)sender).SelectedItem != preselectedItem) && filterChanged)
            {
                valveFilter.RefreshValues();
            }
            // Cleared so the next close does not compare against an item from an earlier
            // drop-down.
            preselectedItem = null;
        }
    }
}
