/*
 * Opens an Access .mdb file through OLE DB, lists its tables in a drop-down and shows the chosen
 * table's rows in a read-only grid. The file path is kept in Pub.strFileFullName, which is set
 * either before the form loads or by the open dialog, and OpenMdb reads it from there. OpenMdb
 * fills the drop-down and selects its first entry. That selection fires the handler that queries
 * that table through the shared connection and binds the result to the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace YQreadmdb
{
    public partial class FormReadMdb : Form
    {
        OleDbConnection connection;
        public FormReadMdb()
        {
            InitializeComponent();
        }
        private void FormReadMdb_Load(object sender, EventArgs e)
        {
            this.Text = "YQreadmdb " + Pub.strVersion;
            if (Pub.strFileFullName != "")
            { OpenMdb(); }
        }
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "*.mdb|*.mdb";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Pub.strFileFullName = dlg.FileName;
                OpenMdb();
            }
        }
        private void OpenMdb()
        {
            try
            {
                connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Pub.strFileFullName);
                connection.Open();
                DataTable schema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                // The connection is closed right after the schema read, because the adapter's Fill
                // in the selection handler opens and closes a closed connection by itself.
                connection.Close();
                comboBoxTable.Items.Clear();
                foreach (DataRow row in schema.Rows)
                { comboBoxTable.Items.Add(row["TABLE_NAME"].ToString()); }
                this.Text = Pub.GetFilenameFromPath(Pub.strFileFullName);
                comboBoxTable.SelectedIndex = 0;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void comboBoxTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = new DataTable();
                // The square brackets let table names containing spaces or slashes, such as "Fruit
                // Salad" or "Muffin/Bread", be queried.
                new OleDbDataAdapter("select * from [" + comboBoxTable.Text + "]", connection).Fill(dataTable);
                dataGridView1.DataSource = dataTable;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
    }
}
