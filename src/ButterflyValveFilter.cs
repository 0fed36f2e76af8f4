/*
 * Builds equality filters over a copied butterfly valve table and works out which choices in each
 * of six filter lists still match at least one row. The constructor fills each list with a shared
 * placeholder and then the distinct column values from the table copy. Setting any Current
 * property raises PropertyChanged for FilterString. Each read of FilterString calls RefreshValues,
 * which first rebuilds the filter expression from the current selections and then resets every
 * item's IsEnabled flag against the rows that expression selects.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

namespace TalveVex
{
    /// <summary>
    /// Repräsentiert die Filterung der Produktdaten.
    /// Enthält die Filter Items, sowie den gefilterten FilterString
    /// </summary>
    public class ButterflyValveFilter : INotifyPropertyChanged
    {
        #region fields

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Cached result of GetFilterString, written only by RefreshValues; it is empty when no
        /// selection contributes a condition.
        /// </summary>
        private string filterString;
        private FilterItem currentConnectionStandard;
        private FilterItem currentNominalDiameter;
        private FilterItem currentSealingMaterial;
        private FilterItem currentTypeOfValve;
        private FilterItem currentNominalPressure;
        private FilterItem currentShutOfMaterial;
        /// <summary>
        /// Lazily created copy backing the ZalleviaButterflyValve property; stays null until that
        /// property is first read, which happens inside the constructor.
        /// </summary>
        private DataSetSchwenkantriebe.ZalleviaButterflyValveDataTable zalleviaButterflyValve;

        /// <summary>
        /// Choice lists for the six filter columns; the setters are private, so callers change item
        /// flags but never replace a list.
        /// </summary>
        public List<FilterItem> FilterTypeOfValves { get; private set; }
        public List<FilterItem> FilterConnectionStandard { get; private set; }
        public List<FilterItem> FilterNominalDiameters { get; private set; }
        public List<FilterItem> FilterSealingMaterials { get; private set; }
        public List<FilterItem> FilterNominalPressures { get; private set; }
        public List<FilterItem> FilterShutOfMaterials { get; private set; }

        public FilterItem CurrentTypeOfValve
        {
            get { return currentTypeOfValve; }
            set
            {
                // Compared with !=, so assigning the selection it already holds raises no event.
                // The event is raised for FilterString, not CurrentTypeOfValve, so a bound
                // listener rereads FilterString and, through it, refreshes every IsEnabled flag.
                if (currentTypeOfValve != value)
                {
                    currentTypeOfValve = value;
                    this.NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentConnectionStandard
        {
            get { return currentConnectionStandard; }
            set
            {
                if (currentConnectionStandard != value)
                {
                    currentConnectionStandard = value;
                    this.NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentNominalDiameter
        {
            get { return currentNominalDiameter; }
            set
            {
                if (currentNominalDiameter != value)
                {
                    currentNominalDiameter = value;
                    this.NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentSealingMaterial
        {
            get { return currentSealingMaterial; }
            set
            {
                if (currentSealingMaterial != value)
                {
                    currentSealingMaterial = value;
                    this.NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentNominalPressure
        {
            get { return currentNominalPressure; }
            set
            {
                if (currentNominalPressure != value)
                {
                    currentNominalPressure = value;
                    this.NotifyPropertyChanged("FilterString");
                }
            }
        }

        public FilterItem CurrentShutOfMaterial
        {
            get { return currentShutOfMaterial; }
            set
            {
                if (currentShutOfMaterial != value)
                {
                    currentShutOfMaterial = value;
                    this.NotifyPropertyChanged("FilterString");
                }
            }
        }

        /// <summary>
        /// Die für den Filter benötigte ZalleviaButterflyValve Table. Hier wird einmalig eine Kopie erstellt. 
        /// Außerdem wird noch die Übersetzung des TypeOfValves in der Kopie hinterlegt.
        /// </summary>
        public DataSetSchwenkantriebe.ZalleviaButterflyValveDataTable ZalleviaButterflyValve
        {
            get
            {
                // The copy and its extra column are built only on the first read; later reads
                // return the same table, so later changes to the source table do not show here.
                if (zalleviaButterflyValve == null)
                {
                    zalleviaButterflyValve = (DataSetSchwenkantriebe.ZalleviaButterflyValveDataTable)Data.GetData.ZalleviaButterflyValve.Copy();
                    // Added column holds the translated TypeOfValve text for each row;
                    // GetFilterString never uses it, because the TypeOfValve filter compares the
                    // raw value.
                    zalleviaButterflyValve.Columns.Add("TypeOfValveTrans");
                    foreach (DataRow r in zalleviaButterflyValve.Rows)
                    {
                        r["TypeOfValveTrans"] = Translation.GetTranslation.GetText(r["TypeOfValve"].ToString());
                    }
                }
                return zalleviaButterflyValve;
            }
        }

        /// <summary>
        /// Der gefilterte FilterString
        /// </summary>
        public string FilterString
        {
            get
            {
                // Reading this property recomputes the expression and rewrites IsEnabled on every
                // list item, so each read has side effects.
                this.RefreshValues();
                return this.filterString;
            }
        }

        #endregion fields

        #region methods

        public ButterflyValveFilter() 
        {
            // Lists are created before the placeholder is added, and the ZalleviaButterflyValve
            // read in the loops below builds the table copy.
            this.FilterTypeOfValves = new List<FilterItem>();
            this.FilterConnectionStandard = new List<FilterItem>();
            this.FilterNominalDiameters = new List<FilterItem>();
            this.FilterSealingMaterials = new List<FilterItem>();
            this.FilterNominalPressures = new List<FilterItem>();
            this.FilterShutOfMaterials = new List<FilterItem>();

            // One placeholder instance is added to all six lists, so a flag set on it through one
            // list shows in every list.
            FilterItem firstItem = new FilterItem(null, Translation.GetTranslation.GetText("valve_zallevia_unselected"), string.Empty);
            this.FilterTypeOfValves.Add(firstItem);
            this.FilterConnectionStandard.Add(firstItem);
            this.FilterNominalDiameters.Add(firstItem);
            this.FilterSealingMaterials.Add(firstItem);
            this.FilterNominalPressures.Add(firstItem);
            this.FilterShutOfMaterials.Add(firstItem);

            //Typ Einträge ohne Sortierung
            foreach (var value in this.ZalleviaButterflyValve.Select(x => x.TypeOfValve).Distinct())
            {
                // Type entries keep the order of first appearance in the table and show the
                // translated text, while matching still uses the raw TypeOfValve value.
                this.FilterTypeOfValves.Add(new FilterItem(value, Translation.GetTranslation.GetText(value), "TypeOfValve"));
            }

            //Connection-Standards Ohne Sortierung
            foreach (var value in this.ZalleviaButterflyValve.Select(x => x.ConnectionStandard).Distinct())
            {
                this.FilterConnectionStandard.Add(new FilterItem(value, value, "ConnectionStandard"));
            }

            //Nominal-Diameter als int sortiert
            var unsortedDiameter = this.ZalleviaButterflyValve.Select(x => x.NominalDiameter).Distinct();
            // Diameters are keyed by their number so they list in numeric order, for example 40
            // before 100, where plain string order would give 100 first.
            var sortedDiameter = new SortedList<int, string>();
            foreach (var current in unsortedDiameter)
            {
                int currentDiameter;
                // Skips the first two characters and parses the rest, so a value such as "DN100"
                // gives 100. Values whose remainder does not parse are left out of the list.
                if (int.TryParse(current.Substring(2), out currentDiameter))
                {
                    // SortedList.Add does not accept a key twice, so two distinct strings with the
                    // same numeric part, such as "DN50" and "DN050", would make this call throw.
                    sortedDiameter.Add(currentDiameter, current);
                }
            }

            foreach (var value in sortedDiameter.Values)
            {
                this.FilterNominalDiameters.Add(new FilterItem(value, value, "NominalDiameter"));
            }

            //Dichtung Ohne Sortierung
            foreach (var value in this.ZalleviaButterflyValve.Select(x => x.SealingMaterial).Distinct())
            {
                // Sealing material, pressure and shut-off material entries all keep their order of
                // first appearance in the table, with display text equal to the value.
                this.FilterSealingMaterials.Add(new FilterItem(value, value, "SealingMaterial"));
            }

            //Druck Ohne Sortierung
            foreach (var value in this.ZalleviaButterflyValve.Select(x => x.NominalPressure).Distinct())
            {
                this.FilterNominalPressures.Add(new FilterItem(value, value, "NominalPressure"));
            }

            //Material Ohne Sortierung
            foreach (var value in this.ZalleviaButterflyValve.Select(x => x.ShutOfMaterial).Distinct())
            {
                this.FilterShutOfMaterials.Add(new FilterItem(value, value, "ShutOfMaterial"));
            }
        }

        /// <summary>
        /// Das IsOpen flag der gewählten Filter löschen wird benötigt, damit der FilterString richtig erstellt wird.
        /// </summary>
        public void ClearIsOpenFlag()
        {
            // Each selection is checked for null first, because a Current property stays null
            // until it is assigned.
            if (this.CurrentTypeOfValve != null)
            {
                // GetFilterString leaves out any selection whose IsOpen is true, so clearing the
                // flag lets that selection take part in the next expression.
                this.CurrentTypeOfValve.IsOpen = false;
            }
            
            if (this.CurrentConnectionStandard != null)
            {
                this.CurrentConnectionStandard.IsOpen = false;
            }

            if (this.CurrentNominalDiameter != null)
            {
                this.CurrentNominalDiameter.IsOpen = false;
            }

            if (this.CurrentSealingMaterial != null)
            {
                this.CurrentSealingMaterial.IsOpen = false;
            }

            if (this.CurrentNominalPressure != null)
            {
                this.CurrentNominalPressure.IsOpen = false;
            }

            if (this.CurrentShutOfMaterial != null)
            {
                this.CurrentShutOfMaterial.IsOpen = false;
            }
        }

        public void RefreshValues()
        {
            // The order matters: RefreshValidFilter reads the filterString field, so that field
            // must be rebuilt first.
            this.filterString = this.GetFilterString();
            this.RefreshValidFilter();
        }

        /// <summary>
        /// Appends one "Column = 'value'" term for each selection that is set, has a non-null Value
        /// and is not open, joined with AND, in a fixed order of the six columns.
        /// </summary>
        private string GetFilterString()
        {
            string filterString = string.Empty;
            if (this.CurrentTypeOfValve != null && this.CurrentTypeOfValve.Value != null && this.CurrentTypeOfValve.IsOpen == false)
            {
                // Single quotes in the value are doubled, as DataTable expression syntax requires
                // inside a quoted literal, so O'Ring becomes 'O''Ring'.
                filterString = string.Format("{0} = '{1}' AND ", this.CurrentTypeOfValve.Column, this.CurrentTypeOfValve.Value.Replace("'", "''"));
            }

            if (this.CurrentConnectionStandard != null && this.CurrentConnectionStandard.Value != null && this.CurrentConnectionStandard.IsOpen == false)
            {
                filterString += string.Format("{0} = '{1}' AND ", this.CurrentConnectionStandard.Column, this.CurrentConnectionStandard.Value.Replace("'", "''"));
            }

            if (this.CurrentNominalDiameter != null && this.CurrentNominalDiameter.Value != null && this.CurrentNominalDiameter.IsOpen == false)
            {
                filterString += string.Format("{0} = '{1}' AND ", this.CurrentNominalDiameter.Column, this.CurrentNominalDiameter.Value.Replace("'", "''"));
            }

            if (this.CurrentSealingMaterial != null && this.CurrentSealingMaterial.Value != null && this.CurrentSealingMaterial.IsOpen == false)
            {
                filterString += string.Format("{0} = '{1}' AND ", this.CurrentSealingMaterial.Column, this.CurrentSealingMaterial.Value.Replace("'", "''"));
            }

            if (this.CurrentNominalPressure != null && this.CurrentNominalPressure.Value != null && this.CurrentNominalPressure.IsOpen == false)
            {
                filterString += string.Format("{0} = '{1}' AND ", this.CurrentNominalPressure.Column, this.CurrentNominalPressure.Value.Replace("'", "''"));
            }

            if (this.CurrentShutOfMaterial != null && this.CurrentShutOfMaterial.Value != null && this.CurrentShutOfMaterial.IsOpen == false)
            {
                // This last term has no trailing AND, so when it is present the string needs no
                // trimming.
                filterString += string.Format("{0} = '{1}'", this.CurrentShutOfMaterial.Column, this.CurrentShutOfMaterial.Value.Replace("'", "''"));
            }

            // Removes the trailing " AND " left when the shut-off material term is absent.
            // Example: with type X and pressure PN16 set, "TypeOfValve = 'X' AND NominalPressure =
            // 'PN16' AND " loses its last five characters.
            if (filterString.EndsWith(" AND "))
            {
                filterString = filterString.Substring(0, filterString.Length - 5);
            }

            return filterString;
        }

        private void RefreshValidFilter() 
        {
            // With no active condition, the else branch enables every item in every list.
            if (this.filterString != string.Empty)
            {
                // Only items with a non-null Value are disabled, so null-valued entries keep
                // whatever IsEnabled state they already had.
                this.FilterTypeOfValves.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterConnectionStandard.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterNominalDiameters.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterSealingMaterials.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterNominalPressures.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);
                this.FilterShutOfMaterials.Where(f => f.Value != null).ToList().ForEach(f => f.IsEnabled = false);

                // Runs the built expression through DataTable.Select; the column names come from
                // FilterItem.Column, which the constructor sets to real column names of the table.
                var result = this.ZalleviaButterflyValve.Select(this.filterString);
                // When no row matches, every item with a non-null Value stays disabled after the
                // loops above.
                if (result.Length > 0)
                {
                    var filtered = new DataSetSchwenkantriebe.ZalleviaButterflyValveDataTable();
                    // Matching rows are merged into a new typed table so the typed column
                    // properties below can be read through LINQ.
                    filtered.Merge(result.CopyToDataTable());

                    // An item is enabled when its value occurs in a matching row. This includes
                    // other values in a column that is already filtered, as long as they occur in
                    // rows that pass the other filters.
                    var TypeOfValveValues = filtered.Select(x => x.TypeOfValve).Distinct();
                    foreach (var item in this.FilterTypeOfValves)
                    {
                        // Distinct returns a lazy query, so each Contains call enumerates the
                        // matching rows again.
                        if (TypeOfValveValues.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    var ConnectionStandardValues = filtered.Select(x => x.ConnectionStandard).Distinct();
                    foreach (var item in this.FilterConnectionStandard)
                    {
                        if (ConnectionStandardValues.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    var NominalDiameterValues = filtered.Select(x => x.NominalDiameter).Distinct();
                    foreach (var item in this.FilterNominalDiameters)
                    {
                        if (NominalDiameterValues.Contains(item.Value))
                        { 
                            item.IsEnabled = true;
                        }
                    }

                    var SealingMaterialValues = filtered.Select(x => x.SealingMaterial).Distinct();
                    foreach (var item in this.FilterSealingMaterials)
                    {
                        if (SealingMaterialValues.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    var NominalPressureValues = filtered.Select(x => x.NominalPressure).Distinct();
                    foreach (var item in this.FilterNominalPressures)
                    {
                        if (NominalPressureValues.Contains(item.Value))
                        {
                            item.IsEnabled = true;
                        }
                    }

                    var ShutOfMaterialValues = filtered.Select(x => x.ShutOfMaterial).Distinct();
                    foreach (var item in this.FilterShutOfMaterials)
                    {
                        if (ShutOfMaterialValues.Contains(item.Value))
                        { 
                            item.IsEnabled = true;
                        }
                    }
                }
            }
            else
            {
                // With an empty expression, all items are enabled, including null-valued ones.
                this.FilterTypeOfValves.ForEach(f => f.IsEnabled = true);
                this.FilterConnectionStandard.ForEach(f => f.IsEnabled = true);
                this.FilterNominalDiameters.ForEach(f => f.IsEnabled = true);
                this.FilterSealingMaterials.ForEach(f => f.IsEnabled = true);
                this.FilterNominalPressures.ForEach(f => f.IsEnabled = true);
                this.FilterShutOfMaterials.ForEach(f => f.IsEnabled = true);
            }
        }

        private void NotifyPropertyChanged(string info) 
        {
            // The null check skips raising the event when no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion methods
    }
}
