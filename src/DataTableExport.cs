using System.Data;
using System.IO;
using System.Linq;

namespace PCconfig_MD748
{
    /// <summary>
    /// Log export of Form11: the table's column names, then its rows.
    /// </summary>
    public static class DataTableExport
    {
        /// <summary>
        /// Columns separated by semicolons, each value in quotes.
        /// </summary>
        public static void WriteToCsvFile(this DataTable table, string path)
        {
            Write(table, path, "\"", ";");
        }

        /// <summary>
        /// Columns separated by tabs. The column names already carry the language taal of the log
        /// window.
        /// </summary>
        public static void WriteToTxt(this DataTable table, string path, int taal)
        {
            Write(table, path, "", "\t");
        }

        private static void Write(DataTable table, string path, string quote, string separator)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                writer.WriteLine(string.Join(separator, table.Columns.Cast<DataColumn>().Select(c => quote + c.ColumnName + quote)));
                foreach (DataRow row in table.Rows)
                {
                    writer.WriteLine(string.Join(separator, row.ItemArray.Select(v => quote + v + quote)));
                }
            }
        }
    }
}
