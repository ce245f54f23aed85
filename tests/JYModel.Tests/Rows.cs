using System;
using System.Data;

namespace JYModel.Tests
{
    internal static class Rows
    {
        /// <summary>
        /// Builds a one-row DataTable in memory, as a caller's query result would be, from column
        /// names and values given in turn. A DBNull value gets a string column.
        /// </summary>
        public static DataRow Make(params object[] namesAndValues)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                object value = namesAndValues[i + 1];
                table.Columns.Add((string)namesAndValues[i], value is DBNull ? typeof(string) : value.GetType());
            }
            DataRow row = table.NewRow();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                row[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            table.Rows.Add(row);
            return row;
        }
    }
}
