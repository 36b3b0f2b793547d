using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GartaTo.Tests
{
    public class ConfigurationTests : FormTest
    {
        private DataGridViewRow Row(string parameter)
        {
            return Control<DataGridView>("dgvConfig").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == parameter);
        }

        [Fact]
        public void GridListsEverySettingAndSavesEditsToTheirOwnFile()
        {
            Call("InitializeForm");

            DataGridView grid = Control<DataGridView>("dgvConfig");
            string[] appKeys = new INI.IniHandle(Path.Combine(AppFolder, "app.ini")).GetEntryNames("Application");
            // 21 keys in the shipped app.ini; the grid holds 2 built-in rows + 21 + 3 from
            // doctype.ini = 26.
            Assert.Equal(21, appKeys.Length);
            Assert.Equal(2 + appKeys.Length + 3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal("Build In", Row("Application Folder").Cells[2].Value);
            Assert.Equal("Build In", Row("Application Config File").Cells[2].Value);
            Assert.Equal("Arsip", Row("Application - FOLDER ARSIP").Cells[1].Value);
            Assert.Equal("doctype.ini", Row("PPIB - MEMBER").Cells[2].Value);

            string appBefore = File.ReadAllText(Path.Combine(AppFolder, "app.ini"));
            string docBefore = File.ReadAllText(Path.Combine(Work, "doctype.ini"));
            Row("Application - FOLDER HO").Cells[1].Value = "HO2";
            Row("PPIB - MEMBER").Cells[1].Value = "CUST A";
            // A Build In row is edited too; the whole-file check below shows it is not written
            // anywhere.
            Row("Application Folder").Cells[1].Value = "/elsewhere";
            Click("btnConfigSave_Click");

            // Whole-file equality proves only this one line changed; it relies on the file using
            // "\n" line endings.
            Assert.Equal(appBefore.Replace("FOLDER HO=HO\n", "FOLDER HO=HO2\n"), File.ReadAllText(Path.Combine(AppFolder, "app.ini")));
            Assert.Equal(docBefore.Replace("MEMBER=\n", "MEMBER=CUST A\n"), File.ReadAllText(Path.Combine(Work, "doctype.ini")));
            Assert.Equal("HO2", Row("Application - FOLDER HO").Cells[1].Value);
        }

        [Fact]
        public void ImportSettingsAreSavedAndReadBack()
        {
            Control<TextBox>("txtDBExcel").Text = "Book.xlsx";
            Control<TextBox>("txtDBStart").Text = "2";
            Control<TextBox>("txtDBEnd").Text = "50";
            Control<TextBox>("txtDBDeliveryNo").Text = "E";
            Control<TextBox>("txtDBCustName").Text = "B";
            Click("btnMasterSave_Click");

            Assert.Equal("Book.xlsx", AppIni("EXCEL FILE IMPORT"));
            Assert.Equal("2", AppIni("EXCEL START ROW"));
            Assert.Equal("50", AppIni("EXCEL END ROW"));
            Assert.Equal("E", AppIni("EXCEL DELIVERY NUMBER ROW"));
            Assert.Equal("B", AppIni("EXCEL CUSTOMER NAME ROW"));

            // Emptying the boxes first proves Refresh reads the values back from app.ini, not from
            // the controls.
            foreach (string box in new[] { "txtDBExcel", "txtDBStart", "txtDBEnd", "txtDBDeliveryNo", "txtDBCustName" })
            {
                Control<TextBox>(box).Text = string.Empty;
            }
            Click("btnMasterRefresh_Click");

            Assert.Equal("Book.xlsx", Control<TextBox>("txtDBExcel").Text);
            Assert.Equal("2", Control<TextBox>("txtDBStart").Text);
            Assert.Equal("50", Control<TextBox>("txtDBEnd").Text);
            Assert.Equal("E", Control<TextBox>("txtDBDeliveryNo").Text);
            Assert.Equal("B", Control<TextBox>("txtDBCustName").Text);
        }
    }
}
