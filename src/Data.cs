/*
 * Loads one typed data set from two embedded text resources, reading the schema before the data,
 * and hands out its tables through read-only properties. A single instance is built when the class
 * is first used and is reached through GetData, so every caller of GetData works on the same
 * tables.
 */
using System.Text;
using System.IO;
using System.Data;
using System.Data.OleDb;
using TalveVex.Properties;

namespace TalveVex
{
    sealed class Data
    {
        private DataSetSchwenkantriebe ds;

        /// <summary>
        /// Static readonly initialization builds the instance once. If a resource fails to parse,
        /// the error surfaces as a TypeInitializationException on first access.
        /// </summary>
        static readonly Data Instance = new Data();

        private Data()
        {
          
            ds = new DataSetSchwenkantriebe();
            
           

            // The schema is read first so that ReadXml fills the tables it defines. Each resource
            // string is turned into UTF-8 bytes to give the reader a stream.
            using (var xsdMemoryStream = new MemoryStream(UTF8Encoding.UTF8.GetBytes(Resources.schema)))
                ds.ReadXmlSchema(xsdMemoryStream);
            using (var xmlMemoryStream = new MemoryStream(UTF8Encoding.UTF8.GetBytes(Resources.data )))
                ds.ReadXml(xmlMemoryStream);
           
        }

        /// <summary>
        /// The table properties return the live tables rather than copies, so a change made by one
        /// caller is seen by all.
        /// </summary>
        public DataSetSchwenkantriebe.Translation_tableDataTable Translation
        {
            get { return ds.Translation_table; }
        }
        public DataSetSchwenkantriebe.ZalleviaBallValveDataTable ZalleviaBallValves
        {
            get { return ds.ZalleviaBallValve; }
        }

        public DataSetSchwenkantriebe.AntriebslisteDataTable Drives
        {
            get { return ds.Antriebsliste; }
        }
        public DataSetSchwenkantriebe.LanguagesDataTable Language
        {
            get { return ds.Languages; }
        }
        public DataSetSchwenkantriebe.Portal_codesDataTable PortalCode
        {
            get { return ds.Portal_codes; }
        }
        public DataSetSchwenkantriebe.ZalleviaButterflyValveDataTable ZalleviaButterflyValve
        {
            get { return ds.ZalleviaButterflyValve; }
        }
        public DataSetSchwenkantriebe.FlangesDataTable Flange
        {
            get { return ds.Flanges; }
        }

        public static Data GetData
        {
            get { return Instance; }
        }

        public DataSetSchwenkantriebe.ValveKitDataTable ValveKit
        {
            get { return ds.ValveKit; }
        }
    }
}
