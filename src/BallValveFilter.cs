/*
 * Builds the option lists for a ball valve selection filter from a translated copy of the valve
 * table. It also turns the current selections into a DataTable row filter expression and marks
 * which options still lead to matching rows. The constructor reads ZalleviaValves, which is copied
 * on first use, to fill five option lists, each starting with one shared "unselected" item whose
 * Value is null. Setting any Current* property raises PropertyChanged for FilterString. Reading
 * FilterString rebuilds the expression with GetFilterString and then updates IsEnabled on the list
 * items with RefreshValidFilter. Enablement therefore changes only when FilterString is read or
 * RefreshValues is called.
 */
using static TalveVex.DataSetSchwenkantriebe;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using static TalveVex.Translation;

namespace TalveVex
{
    public class BallValveFilter : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the expression last built by RefreshValues; an empty string means no criterion is
        /// active.
        /// </summary>
        private string filterString;
        /// <summary>
        /// Selected item per list; null until something is chosen, and the shared unselected item
        /// also adds no criterion because its Value is null.
        /// </summary>
        private FilterItem currentMaterial;
        private FilterItem currentValveConnection;
        private FilterItem currentNominalDiameter;
        private FilterItem currentValveFunction;
        private FilterItem currentSealingMaterial;
        /// <summary>
        /// Created on first access of ZalleviaValves, which the constructor triggers.
        /// </summary>
        private ZalleviaBallValveDataTable zalleviaValves;

        public event PropertyChangedEventHandler PropertyChanged;

        public BallValveFilter()
        {
            FilterMaterials = new List<FilterItem>();
            FilterValveConnections = new List<FilterItem>();
            FilterNominalDiameters = new List<FilterItem>();
            FilterValveFunctions = new List<FilterItem>();
            FilterSealingMaterials = new List<FilterItem>();

            // The same instance goes into all five lists, so a change to its IsEnabled or IsOpen
            // shows in each of them. Its null Value makes GetFilterString skip that list, and its
            // Column is empty because it never reaches the expression.
            FilterItem unselectedItem = new FilterItem(null, GetTranslation.GetText("valve_zallevia_unselected"), string.Empty);
            FilterMaterials.Add(unselectedItem);
            FilterValveConnections.Add(unselectedItem);
            FilterNominalDiameters.Add(unselectedItem);
            FilterValveFunctions.Add(unselectedItem);
            FilterSealingMaterials.Add(unselectedItem);

            // Material list filter item
            foreach (string material in ZalleviaValves.Select(x => x.HousingMaterial).Distinct())
            {
                string value = GetTranslation.GetText(material);
                // When the translation comes back empty, the raw material text is shown instead;
                // the connection and function lists below have no such fallback.
                if (value == string.Empty)
                {
                    value = material;
                }

                // Value keeps the untranslated text because both the filter expression and
                // RefreshValidFilter compare against raw column data; the third argument becomes
                // the column name in the expression.
                FilterMaterials.Add(new FilterItem(material, value, "HousingMaterial"));
            }

            // Valve connection list filter item
            foreach (string value in ZalleviaValves.Select(x => x.ValveConnection).Distinct())
            {
                FilterValveConnections.Add(new FilterItem(value, GetTranslation.GetText(value), "ValveConnection"));
            }

            // Sealing material list filter item
            foreach (string value in ZalleviaValves.Select(x => x.SealingMaterial).Distinct())
            {
                // Empty sealing materials get no option of their own.
                if (value != string.Empty)
                {
                    FilterSealingMaterials.Add(new FilterItem(value, value, "SealingMaterial"));
                }
            }

            // Nominal diameter list filter item
            IEnumerable<string> nominalDiameters = ZalleviaValves.Select(x => x.NominalDiameter).Distinct();

            // Additional sorting is necessary because we have a DN80 and DN100
            SortedList<int, string> sortedList = new SortedList<int, string>();
            foreach (string item in nominalDiameters)
            {
                int value;
                // Entries whose remainder is not an integer are left out of the list.
                if (int.TryParse(item.Substring(2), out value))
                {
                    sortedList.Add(value, item);
                }
            }

            foreach (string value in sortedList.Values)
            {
                FilterNominalDiameters.Add(new FilterItem(value, value, "NominalDiameter"));
            }

            // Valve function list filter item
            foreach (string value in ZalleviaValves.Select(x => x.ValveFunction).Distinct())
            {
                FilterValveFunctions.Add(new FilterItem(value, GetTranslation.GetText(value), "ValveFunction"));
            }
        }

        /// <summary>
        /// Filled once in the constructor; the private setter keeps the list references fixed for
        /// anyone bound to them.
        /// </summary>
        public List<FilterItem> FilterMaterials
        {
            get;
            private set;
        }

        public List<FilterItem> FilterValveConnections
        {
            get;
            private set;
        }

        public List<FilterItem> FilterNominalDiameters
        {
            get;
            private set;
        }

        public List<FilterItem> FilterValveFunctions
        {
            get;
            private set;
        }

        public List<FilterItem> FilterSealingMaterials
        {
            get;
            private set;
        }

        /// <summary>
        /// The setter compares by reference and announces FilterString, not CurrentMaterial itself,
        /// so listeners re-read the expression and thereby refresh enablement. The other Current*
        /// properties below follow the same pattern.
        /// </summary>
        public FilterItem CurrentMaterial 
        {
            get
            {
                return currentMaterial;
            }
            set 
            {
                if (currentMaterial != value)
                {
                    currentMaterial = value;
                    NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentValveConnection 
        {
            get
            {
                return currentValveConnection;
            }
            set 
            {
                if (currentValveConnection != value)
                {
                    currentValveConnection = value;
                    NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentNominalDiameter 
        {
            get
            {
                return currentNominalDiameter;
            }
            set 
            {
                if (currentNominalDiameter != value)
                {
                    currentNominalDiameter = value;
                    NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentSealingMaterial 
        {
            get
            {
                return currentSealingMaterial;
            }
            set 
            {
                if (currentSealingMaterial != value)
                {
                    currentSealingMaterial = value;
                    NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentValveFunction
        {
            get
            { 
                return currentValveFunction;
            }
            set 
            {
                if (currentValveFunction != value)
                {
                    currentValveFunction = value;
                    NotifyPropertyChanged("FilterString");
                }
            }
        }

        /// <summary>
        /// The first access copies the shared table from Data.GetData, so the extra columns and row
        /// values added here stay out of the source. Later reads return the same copy.
        /// </summary>
        public ZalleviaBallValveDataTable ZalleviaValves
        {
            get
            {
                if (zalleviaValves == null)
                {
                    zalleviaValves = (ZalleviaBallValveDataTable)Data.GetData.ZalleviaBallValves.Copy();

                    // Columns for translated values
                    zalleviaValves.Columns.Add("ValveFunctionTrans");
                    zalleviaValves.Columns.Add("HousingMaterialTrans");
                    zalleviaValves.Columns.Add("ValveConnectionTrans");

                    foreach (DataRow row in zalleviaValves.Rows)
                    {
                        row["ValveFunctionTrans"] = GetTranslation.GetText(row["ValveFunction"].ToString());
                        row["HousingMaterialTrans"] = GetTranslation.GetText(row["HousingMaterial"].ToString());
                        // Uses the same fallback to the raw material as the material option list
                        // in the constructor.
                        if (row["HousingMaterialTrans"].ToString() == string.Empty)
                        {
                            row["HousingMaterialTrans"] = row["HousingMaterial"].ToString();
                        }

                        row["ValveConnectionTrans"] = GetTranslation.GetText(row["ValveConnection"].ToString());
                    }
                }

                return zalleviaValves;
            }
        }

        /// <summary>
        /// Reading this property has side effects, because every read rebuilds the expression and
        /// all IsEnabled flags.
        /// </summary>
        public string FilterString
        {
            get
            {
                RefreshValues();
                return filterString;
            }
        }

        public void RefreshValues()
        {
            // The expression must be stored first, since RefreshValidFilter reads the field.
            this.filterString = GetFilterString();
            this.RefreshValidFilter();
        }

        /// <summary>
        /// Resets IsOpen on every non-null selection so each one counts again in GetFilterString.
        /// It does not refresh anything itself; the next FilterString read or RefreshValues call
        /// applies the change.
        /// </summary>
        public void ClearIsOpenFlag()
        {
            if (CurrentMaterial != null)
            {
                CurrentMaterial.IsOpen = false;
            }

            if (CurrentValveConnection != null)
            {
                CurrentValveConnection.IsOpen = false;
            }

            if (CurrentNominalDiameter != null)
            {
                CurrentNominalDiameter.IsOpen = false;
            }

            if (CurrentValveFunction != null)
            {
                CurrentValveFunction.IsOpen = false;
            }

            if (CurrentSealingMaterial != null)
            {
                CurrentSealingMaterial.IsOpen = false;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal in a DataTable
        /// expression, for example O'Ring becomes O''Ring.
        /// </summary>
        private static string EscapeValue(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Appends one "Column = 'Value'" clause per list, skipping selections that are null,
        /// unselected or have IsOpen set. For example, material X with diameter DN80 gives
        /// "HousingMaterial = 'X' AND NominalDiameter = 'DN80'".
        /// </summary>
        private string GetFilterString()
        {
            string filterString = string.Empty;

            if (CurrentMaterial != null && CurrentMaterial.Value != null && CurrentMaterial.IsOpen == false)
            {
                filterString = string.Format("{0} = '{1}' AND ", CurrentMaterial.Column, EscapeValue(CurrentMaterial.Value));
            }

            if (CurrentValveConnection != null && CurrentValveConnection.Value != null && CurrentValveConnection.IsOpen == false)
            {
                filterString = filterString + string.Format("{0} = '{1}' AND ", CurrentValveConnection.Column, EscapeValue(CurrentValveConnection.Value));
            }

            if (CurrentNominalDiameter != null && CurrentNominalDiameter.Value != null && CurrentNominalDiameter.IsOpen == false)
            {
                filterString = filterString + string.Format("{0} = '{1}' AND ", CurrentNominalDiameter.Column, EscapeValue(CurrentNominalDiameter.Value));
            }

            if (CurrentValveFunction != null && CurrentValveFunction.Value != null && CurrentValveFunction.IsOpen == false)
            {
                filterString = filterString + string.Format("{0} = '{1}' AND ", CurrentValveFunction.Column, EscapeValue(CurrentValveFunction.Value));
            }

            if (CurrentSealingMaterial != null && CurrentSealingMaterial.Value != null && CurrentSealingMaterial.IsOpen == false)
            {
                // The sealing clause is last and carries no trailing AND.
                filterString = filterString + string.Format("{0} = '{1}'", CurrentSealingMaterial.Column, EscapeValue(CurrentSealingMaterial.Value));
            }

            // When sealing material is not part of the expression, the last clause still ends with
            // " AND ", whose 5 characters are cut here.
            if (filterString.EndsWith(" AND "))
            {
                filterString = filterString.Substring(0, filterString.Length - 5);
            }

            return filterString;
        }

        /// <summary>
        /// With an active expression, every real option is disabled first and then re-enabled only
        /// if its value occurs in at least one matching row. Each list then offers only values that
        /// combine with the other selections, and the selected values stay enabled. If no row
        /// matches, all real options stay disabled, and the shared unselected item keeps whatever
        /// state it had.
        /// </summary>
        private void RefreshValidFilter()
        {
            if (this.filterString != string.Empty)
            {
                // Set all filters to disabled, that are already selected
                this.FilterMaterials.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterValveConnections.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterNominalDiameters.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterValveFunctions.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterSealingMaterials.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
  
                // Filter the existing options by filterstring
                var resultRows = ZalleviaValves.Select(filterString);
                // CopyToDataTable throws on an empty sequence, so the copy is made only when rows
                // were found.
                if (resultRows.Length > 0)
                {
                    // Merging into a typed table gives typed row properties such as
                    // HousingMaterial for the LINQ queries below.
                    ZalleviaBallValveDataTable filteredList = new ZalleviaBallValveDataTable();
                    filteredList.Merge(resultRows.CopyToDataTable<DataRow>());

                    // Activate filter on valid list
                    IEnumerable<string> validHousingMaterials = filteredList.Select(x => x.HousingMaterial).Distinct();
                    foreach (FilterItem item in FilterMaterials)
                    {
                        if (validHousingMaterials.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    IEnumerable<string> validValveConnections = filteredList.Select(x => x.ValveConnection).Distinct();
                    foreach (FilterItem item in FilterValveConnections)
                    {
                        if (validValveConnections.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    IEnumerable<string> validNominalDiameters = filteredList.Select(x => x.NominalDiameter).Distinct();
                    foreach (FilterItem item in FilterNominalDiameters)
                    {
                        if (validNominalDiameters.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    IEnumerable<string> validValveFunctions = filteredList.Select(x => x.ValveFunction).Distinct();
                    foreach (FilterItem item in FilterValveFunctions)
                    {
                        if (validValveFunctions.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    IEnumerable<string> validSealingMaterials = filteredList.Select(x => x.SealingMaterial).Distinct();
                    foreach (FilterItem item in FilterSealingMaterials)
                    {
                        if (validSealingMaterials.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }
                }
            }
            else
            {
                // Set all filters to enabled because nothing is selected
                this.FilterMaterials.ForEach(f => f.IsEnabled = true);
                this.FilterValveConnections.ForEach(f => f.IsEnabled = true);
                this.FilterNominalDiameters.ForEach(f => f.IsEnabled = true);
                this.FilterValveFunctions.ForEach(f => f.IsEnabled = true);
                this.FilterSealingMaterials.ForEach(f => f.IsEnabled = true);
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
