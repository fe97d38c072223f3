// Stand-in for the Jet OLE DB provider, which Mono lacks: hands each query on to mdb-sql (mdbtools).
using System.Diagnostics;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = Guid.NewGuid();
    }
    public class OleDbConnection
    {
        public string File;
        public OleDbConnection(string connectionString)
        {
            File = connectionString.Substring(connectionString.IndexOf("Data Source=") + 12);
        }
        /// <summary>
        /// Open and Close are empty here, unlike the real OleDbConnection, which opens and closes a
        /// provider session.
        /// </summary>
        public void Open() { }
        public void Close() { }
        /// <summary>
        /// Both arguments are ignored here, unlike the real method, which filters the schema by
        /// them.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable();
            new OleDbDataAdapter("select Name from MSysObjects where Type=1 and Flags=0", this).Fill(table);
            table.Columns[0].ColumnName = "TABLE_NAME";
            return table;
        }
    }
    public class OleDbDataAdapter
    {
        string sql;
        OleDbConnection connection;
        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }
        public void Fill(DataTable dataTable)
        {
            Process process = Process.Start(new ProcessStartInfo("mdb-sql", "-P -F -d \"\t\" \"" + connection.File + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true });
            process.StandardInput.WriteLine(sql);
            process.StandardInput.Close();
            string[] lines = process.StandardOutput.ReadToEnd().Split('\n');
            string error = process.StandardError.ReadToEnd();
            if (error != "")
            { throw new Exception(error); }
            foreach (string name in lines[1].Split('\t'))
            { dataTable.Columns.Add(name); }
            for (int i = 2; i < lines.Length - 1; i++)
            { dataTable.Rows.Add(lines[i].Split('\t')); }
        }
    }
}
