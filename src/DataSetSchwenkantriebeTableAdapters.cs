using System;
using System.Data;
using System.Data.OleDb;
using TalveVex.Properties;

namespace TalveVex.DataSetSchwenkantriebeTableAdapters
{
    /// <summary>
    /// Reads one table of the source database (SourceConnectionString) with SELECT * into a table
    /// of the data set; used only by DataSource.SaveMdb2Xml to write the schema and data resources.
    /// </summary>
    public abstract class TableAdapter : IDisposable
    {
        /// <summary>
        /// Each adapter owns its own connection and does not open it here; the data adapter opens a
        /// closed connection for a Fill and closes it again afterwards.
        /// </summary>
        private readonly OleDbConnection connection = new OleDbConnection(Settings.Default.SourceConnectionString);
        private readonly string tableName;

        protected TableAdapter(string tableName)
        {
            this.tableName = tableName;
        }

        /// <summary>
        /// Adds the rows of the source table to the given table and returns their number.
        /// </summary>
        public int Fill(DataTable table)
        {
            // The table name is put in brackets so it is read as one identifier; the only names
            // used are the fixed ones passed by the subclasses below.
            using (var adapter = new OleDbDataAdapter("SELECT * FROM [" + tableName + "]", connection))
            {
                // Rows are added to whatever the table already holds; the table is not cleared
                // first.
                return adapter.Fill(table);
            }
        }

        /// <summary>
        /// Disposing releases the connection, so the adapter cannot Fill again afterwards.
        /// </summary>
        public void Dispose()
        {
            connection.Dispose();
        }
    }

    /// <summary>
    /// Each subclass only fixes a table name, which must match both the source table and the data
    /// set table it fills.
    /// </summary>
    public class VentilkombinationenTableAdapter : TableAdapter
    {
        public VentilkombinationenTableAdapter() : base("Ventilkombinationen") { }
    }

    public class Additional_PartsTableAdapter : TableAdapter
    {
        public Additional_PartsTableAdapter() : base("Additional_Parts") { }
    }

    public class AntriebslisteTableAdapter : TableAdapter
    {
        public AntriebslisteTableAdapter() : base("Antriebsliste") { }
    }

    public class DAPS_DA_TableTableAdapter : TableAdapter
    {
        public DAPS_DA_TableTableAdapter() : base("DAPS_DA_Table") { }
    }

    public class DAPS_SA_TableTableAdapter : TableAdapter
    {
        public DAPS_SA_TableTableAdapter() : base("DAPS_SA_Table") { }
    }

    public class DFPD_DA_TableTableAdapter : TableAdapter
    {
        public DFPD_DA_TableTableAdapter() : base("DFPD_DA_Table") { }
    }

    public class DFPD_SA_TableTableAdapter : TableAdapter
    {
        public DFPD_SA_TableTableAdapter() : base("DFPD_SA_Table") { }
    }

    public class ZalleviaBallValveTableAdapter : TableAdapter
    {
        public ZalleviaBallValveTableAdapter() : base("ZalleviaBallValve") { }
    }

    public class ValveKitTableAdapter : TableAdapter
    {
        public ValveKitTableAdapter() : base("ValveKit") { }
    }

    public class FlangeCode_SchluesselweitenTableAdapter : TableAdapter
    {
        public FlangeCode_SchluesselweitenTableAdapter() : base("FlangeCode_Schluesselweiten") { }
    }

    public class FlangesTableAdapter : TableAdapter
    {
        public FlangesTableAdapter() : base("Flanges") { }
    }

    public class LanguagesTableAdapter : TableAdapter
    {
        public LanguagesTableAdapter() : base("Languages") { }
    }

    public class MedienTableAdapter : TableAdapter
    {
        public MedienTableAdapter() : base("Medien") { }
    }

    public class Portal_codesTableAdapter : TableAdapter
    {
        public Portal_codesTableAdapter() : base("Portal_codes") { }
    }

    public class PressuresTableAdapter : TableAdapter
    {
        public PressuresTableAdapter() : base("Pressures") { }
    }

    public class Translation_tableTableAdapter : TableAdapter
    {
        public Translation_tableTableAdapter() : base("Translation_table") { }
    }

    public class ZalleviaButterflyValveTableAdapter : TableAdapter
    {
        public ZalleviaButterflyValveTableAdapter() : base("ZalleviaButterflyValve") { }
    }
}
