using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace GartaTo.Tests
{
    public class ExcelTests : FormTest
    {
        /// <summary>
        /// A master sheet as the code reads it: the header row, then the data; column A numbers the
        /// rows, C holds the customer, H the delivery number, K the value.
        /// </summary>
        private string WriteMasterWorkbook(params object[][] rows)
        {
            string path = Path.Combine(Work, "Master.xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.AddWorksheet("Master");
                sheet.Cell(1, "A").Value = "No";
                sheet.Cell(1, "C").Value = "Cust Name";
                sheet.Cell(1, "H").Value = "Delivery No";
                sheet.Cell(1, "K").Value = "Value";
                for (int i = 0; i < rows.Length; i++)
                {
                    string[] columns = { "A", "C", "H", "K" };
                    for (int c = 0; c < rows[i].Length; c++)
                    {
                        if (rows[i][c] != null) sheet.Cell(2 + i, columns[c]).SetValue(rows[i][c]);
                    }
                }
                book.AddWorksheet("Notes");
                book.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void ImportAddsNewDeliveryOrdersAndKeepsTheKnownOnes()
        {
            // 2400100 is already known: it keeps OLD CUSTOMER, not NEW NAME. The row with nothing
            // in A is not imported. "24 00123" becomes 2400123.
            Write("master.db", "CMP1-BR-PTR|2400100|OLD CUSTOMER|\n");
            Control<TextBox>("txtDBExcel").Text = WriteMasterWorkbook(
                new object[] { 1, "NEW NAME", "SJ CMP1-BR-PTR / 24 00100" },
                new object[] { 2, "PT ALPHA", "SJ CMP1-BR-PTR / 24 00123" },
                new object[] { null, "NO NUMBER", "SJ CMP1-BR-PTR / 24 00124" },
                new object[] { 3, "PT BETA", "SJ CMP2-BR-PRTM / 24 00125" });

            Click("btnMasterImport_Click");

            Assert.Equal(new[] { "CMP1-BR-PTR|2400100|OLD CUSTOMER|", "CMP1-BR-PTR|2400123|PT ALPHA|", "CMP2-BR-PRTM|2400125|PT BETA|" },
                File.ReadAllLines(Path.Combine(Work, "master.db")));
            Assert.DoesNotContain("ERROR", Status);
            string log = Directory.GetFiles(Path.Combine(Work, "Log"), "* Master Import.txt").Single();
            // Two rows are added: 2400123 and 2400125.
            Assert.Contains("2 rows [ Done ]", File.ReadAllText(log));
        }

        [Fact]
        public void ImportFromAMissingWorkbookIsAnErrorAndLeavesMasterAlone()
        {
            Write("master.db", "CMP1-BR-PTR|2400100|OLD CUSTOMER|\n");
            Control<TextBox>("txtDBExcel").Text = Path.Combine(Work, "Nothing.xlsx");

            Click("btnMasterImport_Click");

            Assert.Contains("ERROR!!! ERROR IN OPERATION", Status);
            Assert.Contains(Messages, m => m.StartsWith("ERROR IN OPERATION"));
            // master.db must match byte for byte, trailing newline included.
            Assert.Equal("CMP1-BR-PTR|2400100|OLD CUSTOMER|\n", File.ReadAllText(Path.Combine(Work, "master.db")));
        }

        [Fact]
        public void ImportGoesOnPastADeliveryCellOfFourWords()
        {
            Write("master.db", "");
            Control<TextBox>("txtDBExcel").Text = WriteMasterWorkbook(
                new object[] { 1, "PT GAMMA", "SJ CMP1-BR-PTR / 2400126" },
                new object[] { 2, "PT ALPHA", "SJ CMP1-BR-PTR / 24 00123" });

            Click("btnMasterImport_Click");

            Assert.DoesNotContain("ERROR", Status);
            Assert.Contains("CMP1-BR-PTR|2400123|PT ALPHA|", File.ReadAllLines(Path.Combine(Work, "master.db")));
        }

        [Fact]
        public void TotalValueSumsOnlyTheTotalRows()
        {
            Control<TextBox>("txtDBExcel").Text = WriteMasterWorkbook(
                new object[] { 1, "PT ALPHA", "SJ CMP1-BR-PTR / 24 00123", "500.00" },
                new object[] { null, null, null, "1,234,567.00" },
                new object[] { null, null, null, null },
                new object[] { null, null, null, "2,000.00" });

            Click("btnMasterTotalValue_Click");

            // Only rows with an empty A count: 1,234,567 + 2,000 = 1,236,567; the 500.00 row has a
            // number. Formatted with N0 in the current culture.
            Assert.Equal(1236567L.ToString("N0"), Control<Label>("lblDBValue").Text);
        }

        [Fact]
        public void CreateExcelWritesTheReportOrderedByCompanyThenDeliveryOrder()
        {
            TextBox folder = Control<TextBox>("txtRPTFolder");
            folder.Text = Path.Combine(Work, "Reports");
            DataGridView grid = Control<DataGridView>("dgvRPTReport");

            Click("btnRPTExcel_Click");
            // With an empty grid no folder is created.
            Assert.False(Directory.Exists(folder.Text));
            Assert.Contains("Excel is not created.", Status);

            grid.Rows.Add("CMP2-BR-PRTM", "2400002", "PT BETA", "2024-03-06", "1", "2024-03-07");
            grid.Rows.Add("CMP1-BR-PTR", "2400009", "PT ALPHA", "2024-03-05", "3", "2024-03-07");
            grid.Rows.Add("CMP1-BR-PTR", "2400001", "NOT FOUND", "2024-03-04", "2", "2024-03-07");
            // The count of running Excel applications must be the same after as before.
            int excelRunning = Microsoft.Office.Interop.Excel.Application.Running;
            Click("btnRPTExcel_Click");
            Assert.Equal(excelRunning, Microsoft.Office.Interop.Excel.Application.Running);

            string report = Directory.GetFiles(folder.Text).Single();
            Assert.Matches(@"Report \d{4} \d{4} \d{6}\.xlsx$", report);
            // Appending NewLine to both makes the path have to end its status line.
            Assert.Contains("Excel report is saved to " + report + Environment.NewLine, Status + Environment.NewLine);
            using (XLWorkbook book = new XLWorkbook(report))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal(new[] { "No", "Company", "DO No", "Customer", "DO Date", "Page", "Date Create" },
                    Enumerable.Range(1, 7).Select(c => sheet.Cell(1, c).GetString()));
                Assert.True(sheet.Cell(1, 1).Style.Font.Bold);
                // Company first, then DO number: CMP1 2400001, CMP1 2400009, CMP2 2400002.
                Assert.Equal(new[] { "2400001", "2400009", "2400002" }, Enumerable.Range(2, 3).Select(r => sheet.Cell(r, "C").GetString()));
                Assert.Equal("CMP1-BR-PTR", sheet.Cell(2, "B").GetString());
                // Page is stored as a number, not text.
                Assert.Equal(3, sheet.Cell(3, "F").GetValue<int>());
                Assert.Equal(new DateTime(2024, 3, 7), sheet.Cell(4, "G").GetDateTime());
                Assert.Equal(XLAlignmentHorizontalValues.Right, sheet.Cell(4, "F").Style.Alignment.Horizontal);
                Assert.Equal(50, sheet.Column(4).Width);
            }
        }
    }
}
