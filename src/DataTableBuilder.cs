using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Data;

namespace TalveVex
{
    public static class DataTableBuilder
    {
        /// <summary>
        /// Creates a DataTable from a list.
        /// </summary>
        /// <typeparam name="T">Type of the Objects contained in the list</typeparam>
        /// <param name="list">List of Objects T to convert to Datatable</param>
        /// <returns>Datatable created containing the Objects</returns>
        public static DataTable BuildDatatable<T>(IList<T> list)
        {
            // Columns are named after the properties of T, so each property found below has a
            // matching column to write into.
            DataTable dt = CreateTable<T>();
            // The property set is taken from the static type T, not from each item's runtime type,
            // so members that only a subclass adds are not copied.
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));

            // An empty list still gives a table with all of its columns and no rows.
            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyDescriptor prop in props)
                {
                    // A null property value is stored as DBNull, which a DataTable takes for every
                    // column type.
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// Creates a Datatable from a type given.
        /// This table header (Column name) are build from the properties.
        /// </summary>
        /// <typeparam name="T">Type to extract the properties from</typeparam>
        /// <returns>Datatable build from T properties</returns>
        private static DataTable CreateTable<T>()
        {
            Type entityType = typeof(T);

            // The table is named after the short type name, without its namespace.
            DataTable table = new DataTable(entityType.Name);

            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(entityType);

            foreach (PropertyDescriptor prop in properties)
            {
                // Columns use the declared property type, or the underlying type of a nullable
                // one, which a DataTable does not take; the values copied in must match it.
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            return table;
        }
    }
}
