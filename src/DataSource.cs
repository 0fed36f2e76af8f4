/*
 * Loads an actuator dataset from embedded XML schema and data resources during construction, then
 * builds lookup lists keyed by type code. These are actuator decoders split into double- and
 * single-acting, additional-part decoders, and valve combinations. The actuator decoders are built
 * first, using the key of the active pressure, and each receives this instance. The other two
 * lists are filled in parallel tasks, and construction finishes only when both are done.
 * ReloadActuatorDecoderLists later resets breakaway torques for a new pressure, and DataView row
 * filters map flange keys to diameters and pressures to keys. Product holds a part number, type
 * code and picture key, which can be resolved from a type code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using TalveVex.Properties;


namespace TalveVex
{
    public class DataSource : ITechnicalData
    {
        /// <summary>
        /// Each list is keyed by the decoder's TypeCode, so type codes must be unique within a
        /// list, because SortedList.Add throws on a duplicate key.
        /// </summary>
        SortedList<string, ActuatorDecoder> doubleactingActuatorDecoders;
        SortedList<string, ActuatorDecoder> singleactingActuatorDecoders;
        SortedList<string, AdditionalPartsDecoder> additionalPartDecoders;
        SortedList<string, ValveCombinationDecoder> valveCombinations;
        /// <summary>
        /// Holds every table read in LoadData; all lookup and reload methods read from it, so they
        /// work only after construction has completed.
        /// </summary>
        DataSetSchwenkantriebe ds;

        /* constructor*/

        /// <summary>
        /// DataSource constructor
        /// </summary>
        /// <param name="appDataActive">active application data</param>
        /// <param name="appData">application data</param>
        public DataSource(IActiveApplicationData appDataActive, IApplicationData appData)
        {
            // Fills ds and all four lists before returning; the arguments are passed in the
            // reverse order of the constructor's parameters.
            LoadData(appData, appDataActive);
        }

        #region properties

        /// <summary>
        /// Gets the actuator type codes for double-acting actuators
        /// </summary>
        public SortedList<string, ActuatorDecoder> DoubleActingActuatorDecoders
        {
            get { return doubleactingActuatorDecoders; }
        }

        /// <summary>
        /// Gets the actuator type codes for single-acting actuators
        /// </summary>
        public SortedList<string, ActuatorDecoder> SingleActingActuatorDecoders
        {
            get { return singleactingActuatorDecoders; }
        }

        /// <summary>
        /// Gets the additional parts type codes
        /// </summary>
        public SortedList<string, AdditionalPartsDecoder> AdditionalPartDecoders
        {
            get { return additionalPartDecoders; }
        }

        /// <summary>
        /// Gets the valve combinations
        /// </summary>
        public SortedList<string, ValveCombinationDecoder> ValveCombinations
        {
            get { return valveCombinations; }
        }

        #endregion

        #region methods

        /// <summary>
        /// Searches and returns table specific actuator break away torque list
        /// </summary>
        /// <param name="tableRowName">table row name</param>
        /// <returns>nominal torque list as Datatable</returns>
        public DataTable GetTorqueListForActuators(string tableRowName)
        {
            // Matches by substring, tested in this order, so "DFPD_SA_Table" returns
            // DFPD_SA_Table; a name containing none of the four markers returns null.
            if (tableRowName.Contains("DAPS_DA")) return ds.DAPS_DA_Table;
            if (tableRowName.Contains("DAPS_SA")) return ds.DAPS_SA_Table;
            if (tableRowName.Contains("DFPD_DA")) return ds.DFPD_DA_Table;
            if (tableRowName.Contains("DFPD_SA")) return ds.DFPD_SA_Table;

            return null;
        }


        /// <summary>
        /// Reloads the breakaway torques of the actuator decoder lists for a pressure
        /// </summary>
        /// <param name="pressure">pressure in bar</param>
        public void ReloadActuatorDecoderLists(float pressure)
        {
            // pressK is null when the pressure is not in the Pressures table, and it is passed to
            // SetBaTorque as is.
            string pressK = GetPressureKeyOfValue(pressure);

            // Double-acting decoders read the _DA tables and single-acting ones the _SA tables; a
            // decoder whose ActorType is neither "DAPS" nor "DFPD" keeps its previous torque.
            foreach (KeyValuePair<string, ActuatorDecoder> kvp in doubleactingActuatorDecoders)
            {
                if (kvp.Value.ActorType == "DAPS")
                {
                    kvp.Value.SetBaTorque(pressK, ds.DAPS_DA_Table);
                }
                else if (kvp.Value.ActorType == "DFPD")
                {
                    kvp.Value.SetBaTorque(pressK, ds.DFPD_DA_Table);
                }
            }
            foreach (KeyValuePair<string, ActuatorDecoder> kvp in singleactingActuatorDecoders)
            {
                if (kvp.Value.ActorType == "DAPS")
                {
                    kvp.Value.SetBaTorque(pressK, ds.DAPS_SA_Table);
                }
                else if (kvp.Value.ActorType == "DFPD")
                {
                    kvp.Value.SetBaTorque(pressK, ds.DFPD_SA_Table);
                }
            }
        }

        /// <summary>
        /// Returns the Diameter of an Valve in mm
        /// </summary>
        /// <param name="flangekey">flange key</param>
        public float GetDiameterForFlangeKey(string flangekey)
        {
            // A new view per call keeps this row filter off the Flanges table's default view.
            var flangeRows = new DataView(ds.Flanges);

            // Doubling single quotes escapes them inside the filter literal, so F'05 becomes
            // 'F''05'; a null key formats as empty text and filters on Flange = ''.
            flangeRows.RowFilter = string.Format("Flange ='{0}'", flangekey == null ? flangekey : flangekey.Replace("'", "''"));

            // Exactly one row must match; no match or several matches return 0. Column 2 of the
            // row is taken as the diameter.
            if (flangeRows.Count == 1)
            {
                return Convert.ToSingle(flangeRows[0][2]);
            }
            else // should not happen
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the Pressurekey of Argumentvalue
        /// </summary>
        /// <param name="pressure">pressure in bar</param>
        public string GetPressureKeyOfValue(float pressure)
        {
            var pressureRows = new DataView(ds.Pressures);

            // The float is formatted culture-invariant, as the stored text is, so 2.5 matches
            // "2.5" on a system using a decimal comma too.
            pressureRows.RowFilter = string.Format("Pressure_value ='{0}'", pressure.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // The first column of the first matching row is the key; with no match, null flows on
            // to LoadData and ReloadActuatorDecoderLists.
            if (pressureRows.Count > 0)
            {
                return pressureRows[0][0].ToString();
            }
            else // should not happen
            {
                return null;
            }
        }

        /// <summary>
        /// For DataCollecting Desktop Application
        /// </summary>
        private void SaveMdb2Xml()
        {
            // This local dataset shadows the field, so the export is independent of the data
            // already loaded.
            var ds = new DataSetSchwenkantriebe();

            /* Ventilkombinationen */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.VentilkombinationenTableAdapter())
            {
                // Each adapter is disposed right after its Fill, so only one adapter is open at a
                // time.
                a.Fill(ds.Ventilkombinationen);
            }
            /* Additional_Parts */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.Additional_PartsTableAdapter())
            {
                a.Fill(ds.Additional_Parts);
            }
            /* Antriebsliste */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.AntriebslisteTableAdapter())
            {
                a.Fill(ds.Antriebsliste);
            }
            /* DAPS_DA_Table */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.DAPS_DA_TableTableAdapter())
            {
                a.Fill(ds.DAPS_DA_Table);
            }
            /* DAPS_SA_Table */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.DAPS_SA_TableTableAdapter())
            {
                a.Fill(ds.DAPS_SA_Table);
            }
            /* DFPD_DA_Table */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.DFPD_DA_TableTableAdapter())
            {
                a.Fill(ds.DFPD_DA_Table);
            }
            /* DFPD_SA_Table */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.DFPD_SA_TableTableAdapter())
            {
                a.Fill(ds.DFPD_SA_Table);
            }
            /* ZalleviaBallValve */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.ZalleviaBallValveTableAdapter())
            {
                a.Fill(ds.ZalleviaBallValve);
            }
            // ValveKit
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.ValveKitTableAdapter())
            {
                a.Fill(ds.ValveKit);
            }
            /* FlangeCode_Schluesselweiten */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.FlangeCode_SchluesselweitenTableAdapter())
            {
                a.Fill(ds.FlangeCode_Schluesselweiten);
            }
            /* Flanges */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.FlangesTableAdapter())
            {
                a.Fill(ds.Flanges);
            }
            /* Languages */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.LanguagesTableAdapter())
            {
                a.Fill(ds.Languages);
            }
            /* Medien */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.MedienTableAdapter())
            {
                a.Fill(ds.Medien);
            }
            /* Portal_codes */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.Portal_codesTableAdapter())
            {
                a.Fill(ds.Portal_codes);
            }
            /* Pressures */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.PressuresTableAdapter())
            {
                a.Fill(ds.Pressures);
            }
            /* TranslationTable */
            using (var a = new TalveVex.DataSetSchwenkantriebeTableAdapters.Translation_tableTableAdapter())
            {
                a.Fill(ds.Translation_table);
            }

            // ZalleviaButterflyValve
            using (var a = new DataSetSchwenkantriebeTableAdapters.ZalleviaButterflyValveTableAdapter())
            {
                a.Fill(ds.ZalleviaButterflyValve);
            }
            
            // The relative file names resolve against the current working directory; the schema is
            // written before the data, and Clear then empties the local dataset.
            ds.WriteXmlSchema("schema.xml");
            ds.WriteXml("data.xml");
            ds.Clear();
        }

        /// <summary>
        /// load the decoder lists for dynamic type codes for construction of the combined types (double- and single-acting cylinder).
        /// </summary>
        private void LoadData(IApplicationData appData, IActiveApplicationData activeData)
        {

            // Created here, before the parallel tasks start, because LoadAdditionalPartsList only
            // adds to it; LoadCombinationList creates its own list inside its task.
            additionalPartDecoders = new SortedList<string, AdditionalPartsDecoder>();
            ds = new DataSetSchwenkantriebe();

            // The schema must be read before the data so the typed tables and column types exist
            // when ReadXml loads rows; both resources are strings encoded as UTF-8 into a stream.
            using (MemoryStream str = new MemoryStream(Encoding.UTF8.GetBytes(Resources.schema)))
            {
                ds.ReadXmlSchema(str);
            }

            using (MemoryStream str = new MemoryStream(Encoding.UTF8.GetBytes(Resources.data)))
            {
                ds.ReadXml(str);
            }

            // Runs synchronously with the active pressure's key before the tasks start; if that
            // pressure is unknown, every actuator decoder receives a null key.
            LoadActuatorDecoderList(GetPressureKeyOfValue(activeData.Pressure), appData.BreakawayTorque);

            Action loadCombinations = () => LoadCombinationList(ds.Ventilkombinationen);
            Action loadParts = () => LoadAdditionalPartsList(ds.Additional_Parts);

            // Blocks until both lists are filled. The tasks write different fields and read
            // different tables. An exception in either task, such as a duplicate type code,
            // surfaces here as an AggregateException and fails the constructor.
            System.Threading.Tasks.Task.WaitAll(
                                        System.Threading.Tasks.Task.Factory.StartNew(loadCombinations),
                                        System.Threading.Tasks.Task.Factory.StartNew(loadParts)
                );
        }

        /// <summary>
        /// Loads ActuatorDecoderList with actuator type keys
        /// </summary>
        /// <param name="pressK">pressure key</param>
        /// <param name="bATorque">breakaway torque</param>
        private void LoadActuatorDecoderList(string pressK, double bATorque)
        {
            doubleactingActuatorDecoders = new SortedList<string, ActuatorDecoder>();
            singleactingActuatorDecoders = new SortedList<string, ActuatorDecoder>();

            // Columns are read by position (0, 1, 2, 5 and 6), so reordering the Antriebsliste
            // columns changes what each argument receives; Convert.ToInt16 throws on text or
            // values outside the short range.
            for (int i = 0; i < ds.Antriebsliste.Rows.Count; i++)
            {
                var adec = new ActuatorDecoder(ds.Antriebsliste.Rows[i].ItemArray[0].ToString(), //  Antriebsklasse
                                                ds.Antriebsliste.Rows[i].ItemArray[1].ToString(), // drehrichtung
                                                pressK,
                                                Convert.ToInt16(ds.Antriebsliste.Rows[i].ItemArray[2]), //winkel
                                                ds.Antriebsliste.Rows[i].ItemArray[5].ToString(), // valve flange code
                                                Convert.ToSingle(ds.Antriebsliste.Rows[i].ItemArray[6]), // conversionfactor Ncm-->lbfin
                                                this);

                // IsDoubleActing decides the target list, so one type code may appear in both
                // lists but only once in each.
                if (adec.IsDoubleActing)
                {
                    doubleactingActuatorDecoders.Add(adec.TypeCode, adec);
                }
                else
                {
                    singleactingActuatorDecoders.Add(adec.TypeCode, adec);
                }
            }
        }

        /// <summary>
        /// Loads AdditionalPartsDecoderList with part keys
        /// </summary>
        /// <param name="dataTable">additional parts table</param>
        private void LoadAdditionalPartsList(DataSetSchwenkantriebe.Additional_PartsDataTable dataTable)
        {
            // Price_factor is converted to float; a repeated Type_code makes Add throw, which
            // fails this task.
            foreach (DataSetSchwenkantriebe.Additional_PartsRow r in dataTable.Rows)
            {
                var pdec = new AdditionalPartsDecoder(r.Type_code,
                                                r.Part_number,
                                                r.Picture_key,
                                                Convert.ToSingle(r.Price_factor));

                additionalPartDecoders.Add(pdec.TypeCode, pdec);
            }
        }

        /// <summary>
        /// Loads ValveCombinationList with handly specified combinations 
        /// for mapping dual-acting actuators to single-acting actuator products
        /// </summary>
        /// <param name="dataTable">valve combinations table</param>
        private void LoadCombinationList(DataSetSchwenkantriebe.VentilkombinationenDataTable dataTable)
        {
            valveCombinations = new SortedList<string, ValveCombinationDecoder>();

            foreach (DataRow r in dataTable)
            {
                // Column 1 is passed first, then column 0, then column 2, so argument order
                // differs from column order.
                var vdec = new ValveCombinationDecoder(r[1].ToString(), r[0].ToString(), r[2].ToString());
                valveCombinations.Add(vdec.TypeCode, vdec);
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Plain product record; TranslationKey is never assigned here and stays null unless a derived
    /// type sets it.
    /// </summary>
    public class Product : IProduct
    {
        private string partNumber;
        private string typeCode;
        private string pictureKey;
        private string translationKey;

        #region Contructors

        public Product(string partNumber, string typeCode, string picKey)
        {
            this.partNumber = partNumber;
            this.typeCode = typeCode;
            this.pictureKey = picKey;

            // WriteParameters runs only when a picture key is given and the type code is not "-".
            // A derived override executes before the derived constructor's own body.
            if (picKey != string.Empty && typeCode != "-")
            {
                WriteParameters();
            }
        }

        /// <summary>
        /// Resolves the type code against ball valves, then butterfly valves, then valve kits, and
        /// the first match wins. This constructor never calls WriteParameters.
        /// </summary>
        public Product(string typeCode)
        {
            var bal = Data.GetData.ZalleviaBallValves.Where(f => f.Type == typeCode).FirstOrDefault();
            if (bal != null)
            {
                this.partNumber = bal.PartNo;
                this.typeCode = bal.Type;
                this.pictureKey = bal.PictureKey;
                return;
            }

            var bfl = Data.GetData.ZalleviaButterflyValve.Where(f => f.Type == typeCode).FirstOrDefault();
            if (bfl != null)
            {
                this.partNumber = bfl.PartNo;
                this.typeCode = bfl.Type;
                this.pictureKey = bfl.PictureKey;
                return;
            }

            var kit = Data.GetData.ValveKit.Where(f => f.Type == typeCode).FirstOrDefault();
            if (kit != null)
            {
                this.partNumber = kit.PartNo;
                this.typeCode = kit.Type;
                // Kits carry no picture key, so it is set to empty.
                this.pictureKey = string.Empty;
                return;
            }

            //should not happen
            this.partNumber = string.Empty;
            // With no match, the given type code is kept, while the part number and picture key
            // are empty.
            this.typeCode = typeCode;
            this.pictureKey = string.Empty;
            return;
        }
         
        #endregion

        #region properties

        public string PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }

        public string TypeCode
        {
            get { return typeCode; }
            set { typeCode = value; }
        }

        public string PictureKey
        {
            get { return pictureKey; }
        }

        public string TranslationKey
        {
            get { return translationKey; }
            protected set { translationKey = value; }
        }

        #endregion

        #region writing

        /// <summary>
        /// Empty in the base; it is the hook for derived types, called only from the three-argument
        /// constructor.
        /// </summary>
        protected virtual void WriteParameters()
        {

        }

        #endregion

    }
}
