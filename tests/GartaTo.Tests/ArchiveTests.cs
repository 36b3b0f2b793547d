using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GartaTo.Tests
{
    /// <summary>
    /// The tabs that read the archive back: Report, Not Found, Rename and Database.
    /// </summary>
    public class ArchiveTests : FormTest
    {
        /// <summary>
        /// NOT FOUND folders and the Date Create column carry the day of the run, so expected
        /// values are built from the same day.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

        public ArchiveTests()
        {
            // Lines are company|DO number|customer|. 2400123 and 2400200 are known; 2400999 and
            // 2400555 are not, so those go under NOT FOUND.
            Write("master.db", "CMP1-BR-PTR|2400123|PT ALPHA|\nCMP2-BR-PRTM|2400200|PT BETA|\n");
        }

        /// <summary>
        /// The new-row placeholder is skipped. Cells are cast to string, so a cell holding any
        /// other type throws InvalidCastException.
        /// </summary>
        private string[][] GridRows(string grid, int columns)
        {
            return Control<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Enumerable.Range(0, columns).Select(c => (string)r.Cells[c].Value).ToArray()).ToArray();
        }

        [Fact]
        public void ReportListsFiledAndNotFoundPdfs()
        {
            WritePdf("Arsip/CMP1-BR-PTR/2024/PT ALPHA/2400123^2024-03-05.pdf", 2);
            WritePdf("Arsip/NOT FOUND/" + today + "/CMP2-BR-PRTM^2400999^2024-03-06.pdf", 1);
            Call("RPT_LoadFromIni");

            Click("btnRPTCreate_Click");

            // Sorted by company so the checks don't depend on the order the grid lists the two
            // folders.
            string[][] rows = GridRows("dgvRPTReport", 6).OrderBy(r => r[0]).ToArray();
            Assert.Equal(new[] { "CMP1-BR-PTR", "2400123", "PT ALPHA", "2024-03-05", "2", today }, rows[0]);
            Assert.Equal(new[] { "CMP2-BR-PRTM", "2400999", "NOT FOUND", "2024-03-06", "1", today }, rows[1]);
            // 2 files; 2 + 1 = 3 pages.
            Assert.Equal("Total 2 files | 3 pages", Control<Label>("lblRPTTotal").Text);
        }

        [Fact]
        public void NotFoundFileIsMovedIntoTheArchiveOnceKnown()
        {
            string waiting = WritePdf("Arsip/NOT FOUND/2024-03-07/CMP1-BR-PTR^2400123^2024-03-05.pdf", 1);
            string clash = WritePdf("Arsip/NOT FOUND/2024-03-08/CMP2-BR-PRTM^2400200^2024-03-06.pdf", 1);
            WritePdf("Arsip/CMP2-BR-PRTM/2024/PT BETA/2400200^2024-03-06.pdf", 2);
            Call("SC_LoadDB");
            Control<TextBox>("txtNFFolder").Text = Path.Combine(Work, "Arsip");
            // Pressing Return in the folder box runs the scan of NOT FOUND.
            Call("txtNFFolder_KeyPress", Form, new KeyPressEventArgs((char)Keys.Return));

            Assert.Equal(new[] { new[] { "2024-03-07", "CMP1-BR-PTR^2400123^2024-03-05.pdf" }, new[] { "2024-03-08", "CMP2-BR-PRTM^2400200^2024-03-06.pdf" } },
                GridRows("dgvNFFile", 2).OrderBy(r => r[0]));

            DataGridView grid = Control<DataGridView>("dgvNFFile");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "2024-03-07");
            // Moving the current cell fills the fields below from the file name and master.db, and
            // may open a message box.
            WithMessageBoxesClosed(() => grid.CurrentCell = row.Cells[1]);
            Assert.Equal("CMP1-BR-PTR", Control<TextBox>("txtNFCompany").Text);
            Assert.Equal("2400123", Control<TextBox>("txtNFDONo").Text);
            Assert.Equal(new DateTime(2024, 3, 5), Control<DateTimePicker>("dtpNFDODate").Value.Date);
            Assert.Equal("PT ALPHA", Control<TextBox>("txtNFCustomerName").Text);

            Click("btnNFRename_Click");
            Assert.False(File.Exists(waiting));
            Assert.True(File.Exists(Path.Combine(Work, "Arsip", "CMP1-BR-PTR", "2024", "PT ALPHA", "2400123^2024-03-05.pdf")));
            // The moved file's row is gone; only the 2024-03-08 row is left.
            Assert.Equal("2024-03-08", GridRows("dgvNFFile", 2).Single()[0]);

            // The other file's place is taken: it is reported and stays where it is.
            WithMessageBoxesClosed(() => grid.CurrentCell = grid.Rows[0].Cells[1]);
            Click("btnNFRename_Click");
            Assert.Contains(Messages, m => m.StartsWith("File aready exists"));
            Assert.True(File.Exists(clash));
        }

        [Fact]
        public void RenameCopiesIntoTheArchiveLayout()
        {
            WritePdf("Source/CMP1-BR-PTR/2024-03-05/2400123.pdf", 1);
            WritePdf("Source/CMP2-BR-PRTM/2024-03-06/2400555.pdf", 1);
            Call("SC_LoadDB");
            Call("IMP_LoadFromIni");
            Control<TextBox>("txtRENSource").Text = Path.Combine(Work, "Source");
            Control<TextBox>("txtRENDestination").Text = Path.Combine(Work, "Dest");

            Click("btnRENDoRename");

            Assert.True(File.Exists(Path.Combine(Work, "Dest", "CMP1-BR-PTR", "2024", "PT ALPHA", "2400123^2024-03-05.pdf")));
            Assert.True(File.Exists(Path.Combine(Work, "Dest", "NOT FOUND", today, "CMP2-BR-PRTM^2400555^2024-03-06.pdf")));
            // Rename copies: both source PDFs are still there.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(Work, "Source"), "*.pdf", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void DeleteWrongKeepsOnlyRenamedPdfs()
        {
            // A name without the ^ separator, in the dated layout, counts as wrong; the
            // company/year/customer layout is kept.
            string wrong = WritePdf("Source/CMP1-BR-PTR/2024-03-05/2400123.pdf", 1);
            string renamed = WritePdf("Source/CMP1-BR-PTR/2024/PT ALPHA/2400123^2024-03-05.pdf", 1);
            Control<TextBox>("txtRENSource").Text = Path.Combine(Work, "Source");

            Click("btnRENDeleteWrong_Click");

            Assert.False(File.Exists(wrong));
            Assert.True(File.Exists(renamed));
        }

        [Fact]
        public void DatabaseShowsTheInvoicesThatMatchTheSearchAndSavesToTheWholeFile()
        {
            Write("invoice.db",
                "INV001|2024-03-05|SO|SO1|FP1|2400123|C01|PT ALPHA|PO1|1000|2024-03-05|2024-03-06||||\n" +
                "INV002|2024-03-06|SO|SO2|FP2|2400200|C02|PT BETA|PO2|2000|2024-03-06|2024-03-07|2024-03-08|||\n");
            Call("InitializeForm");

            Click("btnDBRefresh_Click");
            Assert.Equal(new[] { "INV001", "INV002" }, GridRows("dgvDB", 1).Select(r => r[0]));
            // Column 12 holds the third date of the line, set only for INV002.
            Assert.Equal("2024-03-08", GridRows("dgvDB", 16)[1][12]);

            Control<TextBox>("txtDBSearch").Text = "Beta";
            Click("btnDBRefresh_Click");
            Assert.Equal("INV002", GridRows("dgvDB", 1).Single()[0]);

            // Saving while the search shows one row keeps the other rows of the file.
            Control<DataGridView>("dgvDB").Rows[0].Cells[8].Value = "po2b";
            Click("btnDBSave_Click");
            string[] saved = File.ReadAllLines(Path.Combine(Work, "invoice.db"));
            // Line order of the file is kept as well as the hidden row.
            Assert.Equal(new[] { "INV001", "INV002" }, saved.Select(line => line.Split('|')[0]));
            Assert.Equal("PO2B", saved[1].Split('|')[8]);
        }
    }
}
