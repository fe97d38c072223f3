/*
 * These xUnit checks cover the form's open-and-browse path against a sample database and the Pub
 * text helpers. The first test sets Pub.strFileFullName before showing the form, because the Load
 * handler opens a file only when that name is not empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YQreadmdb
{
    public class Tests
    {
        [Fact]
        public void OpensMdbListsTablesAndShowsRows()
        {
            Pub.strFileFullName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.mdb");
            FormReadMdb form = new FormReadMdb();
            // Show raises Load, which opens the file and selects the first table, so the combo box
            // and grid are filled before the assertions run.
            form.Show();
            ComboBox comboBoxTable = (ComboBox)form.Controls["comboBoxTable"];
            Assert.Equal(new[] { "Fruit", "Fruit Salad", "Veggie Salad", "Muffin/Bread", "Dried" }, comboBoxTable.Items.Cast<string>());
            // Changing the selection raises SelectedIndexChanged, which requeries the grid with
            // the Dried table.
            comboBoxTable.SelectedItem = "Dried";
            DataGridView dataGridView1 = (DataGridView)form.Controls["dataGridView1"];
            Assert.Equal("Fruit", dataGridView1.Columns[0].HeaderText);
            // Skip(12) passes over the first twelve rows, so the table must have exactly fifteen
            // rows; because AllowUserToAddRows is false, there is no trailing blank row.
            Assert.Equal(new[] { "Durian", "Lychee", "Tamarind" }, dataGridView1.Rows.Cast<DataGridViewRow>().Skip(12).Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void PubTextRules()
        {
            Assert.True(Pub.IsStrADouble("1.5"));
            Assert.False(Pub.IsStrADouble("abc"));
            Assert.True(Pub.IsStrADoubleOrSpace("  "));
            Assert.False(Pub.IsStrADoubleOrSpace("abc"));
            // A non-numeric string is expected to give 0 rather than throw.
            Assert.Equal(0, Pub.GetValForceStrTo("abc"));
            Assert.Equal(2.5, Pub.GetValForceStrTo("2.5"));
            Assert.Equal("a.mdb", Pub.GetFilenameFromPath(@"D:\db\a.mdb"));
        }
    }
}
