/*
 * A typed DataSet that builds ten catalogue tables in code and exposes seven more by name that
 * appear only once the schema resource has been read into it. Each typed table declares its
 * columns in a fixed order in its constructor. Its three overrides make new, loaded and cloned
 * rows come out as its own row class. The row classes read cells by column name. String accessors
 * use "as" and yield null for a database null, while numeric and bool accessors cast directly and
 * throw on one. Where a typed column may be empty, an IsNull helper is provided to check it first.
 */
using System;
using System.Data;

namespace TalveVex
{
    /// <summary>
    /// Typed data set of the catalogue. The typed tables below define their columns in code; the
    /// torque, pressure, flange code and media tables are created by the schema resource, which
    /// has to be read before the data.
    /// </summary>
    public class DataSetSchwenkantriebe : DataSet
    {
        /// <summary>
        /// Each table sets its own TableName, and the accessors below find the tables by those same
        /// strings, so renaming a table means changing both its constructor and its accessor.
        /// </summary>
        public DataSetSchwenkantriebe()
        {
            DataSetName = "DataSetSchwenkantriebe";
            Tables.Add(new AntriebslisteDataTable());
            Tables.Add(new ZalleviaBallValveDataTable());
            Tables.Add(new ZalleviaButterflyValveDataTable());
            Tables.Add(new ValveKitDataTable());
            Tables.Add(new Additional_PartsDataTable());
            Tables.Add(new VentilkombinationenDataTable());
            Tables.Add(new FlangesDataTable());
            Tables.Add(new LanguagesDataTable());
            Tables.Add(new Portal_codesDataTable());
            Tables.Add(new Translation_tableDataTable());
        }

        #region typed tables

        public AntriebslisteDataTable Antriebsliste
        {
            // The cast works because the constructor registered an AntriebslisteDataTable under
            // this name. The indexer yields null for an unknown name, and the cast then also gives
            // null rather than throwing.
            get { return (AntriebslisteDataTable)Tables["Antriebsliste"]; }
        }

        public ZalleviaBallValveDataTable ZalleviaBallValve
        {
            get { return (ZalleviaBallValveDataTable)Tables["ZalleviaBallValve"]; }
        }

        public ZalleviaButterflyValveDataTable ZalleviaButterflyValve
        {
            get { return (ZalleviaButterflyValveDataTable)Tables["ZalleviaButterflyValve"]; }
        }

        public ValveKitDataTable ValveKit
        {
            get { return (ValveKitDataTable)Tables["ValveKit"]; }
        }

        public Additional_PartsDataTable Additional_Parts
        {
            get { return (Additional_PartsDataTable)Tables["Additional_Parts"]; }
        }

        public VentilkombinationenDataTable Ventilkombinationen
        {
            get { return (VentilkombinationenDataTable)Tables["Ventilkombinationen"]; }
        }

        public FlangesDataTable Flanges
        {
            get { return (FlangesDataTable)Tables["Flanges"]; }
        }

        public LanguagesDataTable Languages
        {
            get { return (LanguagesDataTable)Tables["Languages"]; }
        }

        public Portal_codesDataTable Portal_codes
        {
            get { return (Portal_codesDataTable)Tables["Portal_codes"]; }
        }

        public Translation_tableDataTable Translation_table
        {
            get { return (Translation_tableDataTable)Tables["Translation_table"]; }
        }

        #endregion

        #region tables from the schema

        public DataTable Pressures
        {
            // These tables are never added by the constructor. Until the schema resource has been
            // read, the indexer finds no table of this name and the accessor returns null, so
            // callers must read the schema before the data.
            get { return Tables["Pressures"]; }
        }

        public DataTable DAPS_DA_Table
        {
            get { return Tables["DAPS_DA_Table"]; }
        }

        public DataTable DAPS_SA_Table
        {
            get { return Tables["DAPS_SA_Table"]; }
        }

        public DataTable DFPD_DA_Table
        {
            get { return Tables["DFPD_DA_Table"]; }
        }

        public DataTable DFPD_SA_Table
        {
            get { return Tables["DFPD_SA_Table"]; }
        }

        public DataTable FlangeCode_Schluesselweiten
        {
            get { return Tables["FlangeCode_Schluesselweiten"]; }
        }

        public DataTable Medien
        {
            get { return Tables["Medien"]; }
        }

        #endregion

        #region Antriebsliste

        /// <summary>
        /// Drives; DataSource reads the columns by position, so their order is fixed.
        /// </summary>
        public class AntriebslisteDataTable : TypedTableBase<AntriebslisteRow>
        {
            /// <summary>
            /// The positions are TypeCode 0, PartNumber 1, WrenchSize 2, IsDoubleActing 3,
            /// SingleActingKey 4, PictureKey 5 and PriceFactor 6. Inserting a column shifts every
            /// later index read by position.
            /// </summary>
            public AntriebslisteDataTable()
            {
                TableName = "Antriebsliste";
                Columns.Add("TypeCode", typeof(string));
                Columns.Add("PartNumber", typeof(string));
                Columns.Add("WrenchSize", typeof(int));
                Columns.Add("IsDoubleActing", typeof(bool));
                Columns.Add("SingleActingKey", typeof(string));
                Columns.Add("PictureKey", typeof(string));
                Columns.Add("PriceFactor", typeof(double));
            }

            /// <summary>
            /// DataTable.Clone and Copy create the new table through this method. Returning the
            /// typed table keeps the copy typed, and its constructor adds the same columns again.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new AntriebslisteDataTable();
            }

            /// <summary>
            /// Every row created for this table, whether by NewRow or while loading data, is built
            /// here. This is what lets TypedTableBase hand rows out as AntriebslisteRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AntriebslisteRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AntriebslisteRow);
            }
        }

        /// <summary>
        /// Exposes only three of the seven columns. The others, such as PriceFactor, are read
        /// through the indexer by name or position.
        /// </summary>
        public class AntriebslisteRow : DataRow
        {
            internal AntriebslisteRow(DataRowBuilder builder) : base(builder) { }

            public string TypeCode
            {
                get { return this["TypeCode"] as string; }
            }

            public bool IsDoubleActing
            {
                // A direct cast, so a database null in this cell throws InvalidCastException. No
                // null helper exists for this column.
                get { return (bool)this["IsDoubleActing"]; }
            }

            public string SingleActingKey
            {
                // Returns null both when the cell is empty and when it holds a database null.
                get { return this["SingleActingKey"] as string; }
            }
        }

        #endregion

        #region ZalleviaBallValve

        /// <summary>
        /// WidthAcrossFlat and NominalPressure are stored as strings, so a caller needing numbers
        /// must parse them. BallValve's constructor, for example, takes the width across flats as
        /// an int.
        /// </summary>
        public class ZalleviaBallValveDataTable : TypedTableBase<ZalleviaBallValveRow>
        {
            public ZalleviaBallValveDataTable()
            {
                TableName = "ZalleviaBallValve";
                Columns.Add("PartNo", typeof(string));
                Columns.Add("Type", typeof(string));
                Columns.Add("PictureKey", typeof(string));
                Columns.Add("FlangeCode", typeof(string));
                Columns.Add("WidthAcrossFlat", typeof(string));
                Columns.Add("BreakAwayTorque", typeof(double));
                Columns.Add("NominalPressure", typeof(string));
                Columns.Add("MediumTempMin", typeof(double));
                Columns.Add("MediumTempMax", typeof(double));
                Columns.Add("KitID", typeof(int));
                Columns.Add("HousingMaterial", typeof(string));
                Columns.Add("ValveConnection", typeof(string));
                Columns.Add("NominalDiameter", typeof(string));
                Columns.Add("ValveFunction", typeof(string));
                Columns.Add("SealingMaterial", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new ZalleviaBallValveDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ZalleviaBallValveRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ZalleviaBallValveRow);
            }
        }

        public class ZalleviaBallValveRow : DataRow
        {
            internal ZalleviaBallValveRow(DataRowBuilder builder) : base(builder) { }

            public string PartNo
            {
                get { return this["PartNo"] as string; }
            }

            public string Type
            {
                get { return this["Type"] as string; }
            }

            public string PictureKey
            {
                get { return this["PictureKey"] as string; }
            }

            public string FlangeCode
            {
                get { return this["FlangeCode"] as string; }
            }

            public string WidthAcrossFlat
            {
                get { return this["WidthAcrossFlat"] as string; }
            }

            public double BreakAwayTorque
            {
                // Throws on a database null, and this row offers no helper to test for one, so
                // every row read through here needs a torque value.
                get { return (double)this["BreakAwayTorque"]; }
            }

            public string NominalPressure
            {
                get { return this["NominalPressure"] as string; }
            }

            public double MediumTempMin
            {
                // Throws on a database null. Callers check IsMediumTempMinNull first, and likewise
                // IsMediumTempMaxNull before MediumTempMax.
                get { return (double)this["MediumTempMin"]; }
            }

            public double MediumTempMax
            {
                get { return (double)this["MediumTempMax"]; }
            }

            public int KitID
            {
                // Throws on a database null. IsKitIDNull tells whether a row has a kit at all.
                get { return (int)this["KitID"]; }
            }

            public string HousingMaterial
            {
                get { return this["HousingMaterial"] as string; }
            }

            public string ValveConnection
            {
                get { return this["ValveConnection"] as string; }
            }

            public string NominalDiameter
            {
                get { return this["NominalDiameter"] as string; }
            }

            public string ValveFunction
            {
                get { return this["ValveFunction"] as string; }
            }

            public string SealingMaterial
            {
                get { return this["SealingMaterial"] as string; }
            }

            /// <summary>
            /// DataRow.IsNull by column name is true only for a database null, not for zero.
            /// </summary>
            public bool IsMediumTempMinNull()
            {
                return IsNull("MediumTempMin");
            }

            public bool IsMediumTempMaxNull()
            {
                return IsNull("MediumTempMax");
            }

            public bool IsKitIDNull()
            {
                return IsNull("KitID");
            }
        }

        #endregion

        #region ZalleviaButterflyValve

        /// <summary>
        /// Shares the first seven columns with the ball valve table, but ConnectionStandard sits at
        /// position 7, which moves MediumTempMin and MediumTempMax to 8 and 9. Its last columns
        /// also differ from the ball valve table's, so code reading either table by position must
        /// tell them apart.
        /// </summary>
        public class ZalleviaButterflyValveDataTable : TypedTableBase<ZalleviaButterflyValveRow>
        {
            public ZalleviaButterflyValveDataTable()
            {
                TableName = "ZalleviaButterflyValve";
                Columns.Add("PartNo", typeof(string));
                Columns.Add("Type", typeof(string));
                Columns.Add("PictureKey", typeof(string));
                Columns.Add("FlangeCode", typeof(string));
                Columns.Add("WidthAcrossFlat", typeof(string));
                Columns.Add("BreakAwayTorque", typeof(double));
                Columns.Add("NominalPressure", typeof(string));
                Columns.Add("ConnectionStandard", typeof(string));
                Columns.Add("MediumTempMin", typeof(double));
                Columns.Add("MediumTempMax", typeof(double));
                Columns.Add("KitID", typeof(int));
                Columns.Add("TypeOfValve", typeof(string));
                Columns.Add("NominalDiameter", typeof(string));
                Columns.Add("SealingMaterial", typeof(string));
                Columns.Add("ShutOfMaterial", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new ZalleviaButterflyValveDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ZalleviaButterflyValveRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ZalleviaButterflyValveRow);
            }
        }

        public class ZalleviaButterflyValveRow : DataRow
        {
            internal ZalleviaButterflyValveRow(DataRowBuilder builder) : base(builder) { }

            public string PartNo
            {
                get { return this["PartNo"] as string; }
            }

            public string Type
            {
                get { return this["Type"] as string; }
            }

            public string PictureKey
            {
                get { return this["PictureKey"] as string; }
            }

            public string FlangeCode
            {
                get { return this["FlangeCode"] as string; }
            }

            public string WidthAcrossFlat
            {
                get { return this["WidthAcrossFlat"] as string; }
            }

            public double BreakAwayTorque
            {
                get { return (double)this["BreakAwayTorque"]; }
            }

            public string NominalPressure
            {
                get { return this["NominalPressure"] as string; }
            }

            public string ConnectionStandard
            {
                get { return this["ConnectionStandard"] as string; }
            }

            public double MediumTempMin
            {
                // Throws on a database null, like the ball valve accessor. IsMediumTempMinNull
                // guards it.
                get { return (double)this["MediumTempMin"]; }
            }

            public double MediumTempMax
            {
                get { return (double)this["MediumTempMax"]; }
            }

            public int KitID
            {
                // Throws on a database null. Check IsKitIDNull first.
                get { return (int)this["KitID"]; }
            }

            public string TypeOfValve
            {
                get { return this["TypeOfValve"] as string; }
            }

            public string NominalDiameter
            {
                get { return this["NominalDiameter"] as string; }
            }

            public string SealingMaterial
            {
                get { return this["SealingMaterial"] as string; }
            }

            public string ShutOfMaterial
            {
                get { return this["ShutOfMaterial"] as string; }
            }

            public bool IsMediumTempMinNull()
            {
                return IsNull("MediumTempMin");
            }

            public bool IsMediumTempMaxNull()
            {
                return IsNull("MediumTempMax");
            }

            /// <summary>
            /// Provides the same three null helpers as the ball valve row. BreakAwayTorque has none
            /// here either.
            /// </summary>
            public bool IsKitIDNull()
            {
                return IsNull("KitID");
            }
        }

        #endregion

        #region ValveKit

        public class ValveKitDataTable : TypedTableBase<ValveKitRow>
        {
            /// <summary>
            /// The KitID column has the same name and type as the KitID of both valve tables.
            /// </summary>
            public ValveKitDataTable()
            {
                TableName = "ValveKit";
                Columns.Add("KitID", typeof(int));
                Columns.Add("PartNo", typeof(string));
                Columns.Add("Type", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new ValveKitDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ValveKitRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ValveKitRow);
            }
        }

        public class ValveKitRow : DataRow
        {
            internal ValveKitRow(DataRowBuilder builder) : base(builder) { }

            public int KitID
            {
                // A direct int cast, so it throws if a kit row has no id.
                get { return (int)this["KitID"]; }
            }

            public string PartNo
            {
                get { return this["PartNo"] as string; }
            }

            public string Type
            {
                get { return this["Type"] as string; }
            }
        }

        #endregion

        #region Additional_Parts

        public class Additional_PartsDataTable : TypedTableBase<Additional_PartsRow>
        {
            /// <summary>
            /// Uses underscored names such as Type_code and Price_factor, while Antriebsliste
            /// spells the matching columns TypeCode and PriceFactor. Code handling both tables must
            /// use each table's own names.
            /// </summary>
            public Additional_PartsDataTable()
            {
                TableName = "Additional_Parts";
                Columns.Add("Type_code", typeof(string));
                Columns.Add("Part_number", typeof(string));
                Columns.Add("Picture_key", typeof(string));
                Columns.Add("Price_factor", typeof(double));
            }

            protected override DataTable CreateInstance()
            {
                return new Additional_PartsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Additional_PartsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(Additional_PartsRow);
            }
        }

        public class Additional_PartsRow : DataRow
        {
            internal Additional_PartsRow(DataRowBuilder builder) : base(builder) { }

            public string Type_code
            {
                get { return this["Type_code"] as string; }
            }

            public string Part_number
            {
                get { return this["Part_number"] as string; }
            }

            public string Picture_key
            {
                get { return this["Picture_key"] as string; }
            }

            public double Price_factor
            {
                // Throws on a database null.
                get { return (double)this["Price_factor"]; }
            }
        }

        #endregion

        #region Ventilkombinationen

        /// <summary>
        /// Catalogue valve–actuator combinations, read by position: PartNo, Type, PictureKey.
        /// </summary>
        public class VentilkombinationenDataTable : TypedTableBase<VentilkombinationenRow>
        {
            /// <summary>
            /// Per the class comment the order PartNo, Type, PictureKey is read by position and
            /// must stay as is.
            /// </summary>
            public VentilkombinationenDataTable()
            {
                TableName = "Ventilkombinationen";
                Columns.Add("PartNo", typeof(string));
                Columns.Add("Type", typeof(string));
                Columns.Add("PictureKey", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new VentilkombinationenDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new VentilkombinationenRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(VentilkombinationenRow);
            }
        }

        /// <summary>
        /// Declares no accessors, so values are read through the DataRow indexer by name or
        /// position.
        /// </summary>
        public class VentilkombinationenRow : DataRow
        {
            internal VentilkombinationenRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion

        #region Flanges

        /// <summary>
        /// Flange patterns; column 2 is read as the hole circle diameter in mm.
        /// </summary>
        public class FlangesDataTable : TypedTableBase<FlangesRow>
        {
            /// <summary>
            /// Diameter at position 2 is a double, so reading it by position yields a boxed double,
            /// not a string.
            /// </summary>
            public FlangesDataTable()
            {
                TableName = "Flanges";
                Columns.Add("Flange", typeof(string));
                Columns.Add("Bolt", typeof(string));
                Columns.Add("Diameter", typeof(double));
            }

            protected override DataTable CreateInstance()
            {
                return new FlangesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FlangesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FlangesRow);
            }
        }

        public class FlangesRow : DataRow
        {
            internal FlangesRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Only the flange name has an accessor. Bolt and Diameter are read through the
            /// indexer.
            /// </summary>
            public string Flange
            {
                get { return this["Flange"] as string; }
            }
        }

        #endregion

        #region Languages

        public class LanguagesDataTable : TypedTableBase<LanguagesRow>
        {
            /// <summary>
            /// Pairs a language with its key.
            /// </summary>
            public LanguagesDataTable()
            {
                TableName = "Languages";
                Columns.Add("Language", typeof(string));
                Columns.Add("Language_key", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new LanguagesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LanguagesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(LanguagesRow);
            }
        }

        public class LanguagesRow : DataRow
        {
            internal LanguagesRow(DataRowBuilder builder) : base(builder) { }

            public string Language
            {
                get { return this["Language"] as string; }
            }

            public string Language_key
            {
                get { return this["Language_key"] as string; }
            }
        }

        #endregion

        #region Portal_codes

        public class Portal_codesDataTable : TypedTableBase<Portal_codesRow>
        {
            /// <summary>
            /// Keyed by Language like Languages and Translation_table, and maps it to a Portal_key.
            /// </summary>
            public Portal_codesDataTable()
            {
                TableName = "Portal_codes";
                Columns.Add("Language", typeof(string));
                Columns.Add("Portal_key", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new Portal_codesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Portal_codesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(Portal_codesRow);
            }
        }

        public class Portal_codesRow : DataRow
        {
            internal Portal_codesRow(DataRowBuilder builder) : base(builder) { }

            public string Language
            {
                get { return this["Language"] as string; }
            }

            public string Portal_key
            {
                get { return this["Portal_key"] as string; }
            }
        }

        #endregion

        #region Translation_table

        /// <summary>
        /// One text per language and key.
        /// </summary>
        public class Translation_tableDataTable : TypedTableBase<Translation_tableRow>
        {
            public Translation_tableDataTable()
            {
                // Columns in order are Language, Text_key and Text.
                TableName = "Translation_table";
                Columns.Add("Language", typeof(string));
                Columns.Add("Text_key", typeof(string));
                Columns.Add("Text", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new Translation_tableDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Translation_tableRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(Translation_tableRow);
            }
        }

        public class Translation_tableRow : DataRow
        {
            internal Translation_tableRow(DataRowBuilder builder) : base(builder) { }

            public string Language
            {
                get { return this["Language"] as string; }
            }

            public string Text_key
            {
                get { return this["Text_key"] as string; }
            }

            public string Text
            {
                // A database null reads as null here, not as an empty string.
                get { return this["Text"] as string; }
            }
        }

        #endregion
    }
}
