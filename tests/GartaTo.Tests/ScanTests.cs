/*
 * Drives the Scan tab the way a user would: the constructor replaces master.db with one known
 * record, runs the menu's loading steps and fills in company, operator, date and tax invoice
 * number. The tests then click the scan and PDF buttons and check the scanned JPEGs in Work/Scan,
 * the archive PDF under Arsip and the head office copy under HO.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace GartaTo.Tests
{
    public class ScanTests : FormTest
    {
        /// <summary>
        /// Taken in the format the NOT FOUND folder uses for its name.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

        public ScanTests()
        {
            // A single record, with fields company, delivery number and customer, separated by
            // pipes.
            Write("master.db", "CMP1-BR-PTR|2400123|PT ALPHA|\n");
            // What the menu's Scan node runs.
            foreach (string step in new[] { "SC_LoadDB", "SC_LoadCompany", "SC_LoadOperator", "SC_LoadDocType", "SC_LoadFromIni", "SC_ScannerInitiation" })
            {
                // Each step goes through Call, so message boxes raised while loading are closed.
                Call(step);
            }
            Control<ListBox>("listSCCompany").SelectedItem = "CMP1-BR-PTR";
            Control<ListBox>("listSCOperator").SelectedItem = "OPERATOR1";
            // A fixed date makes the archive and HO names predictable: 2024-03-05 gives folders
            // 2024 and 03.
            Control<DateTimePicker>("dtpSCDate").Value = new DateTime(2024, 3, 5);
            // This number starts the HO file name, as in 010-I-FP-SJ-GR.pdf.
            Control<TextBox>("txtSCFP").Text = "010";
        }

        private string[] ScannedPages()
        {
            string folder = Path.Combine(Work, "Scan");
            // An absent Scan folder counts as no pages.
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.jpg") : new string[0];
        }

        [Fact]
        public void StartScanWithoutDeliveryNumberIsRefused()
        {
            Click("btnSCScanStart_Click");

            Assert.Contains(Messages, m => m.StartsWith("Pilih company, pilih operator, isi nomor Surat Jalan"));
            Assert.Empty(ScannedPages());
        }

        [Fact]
        public void TwoScansMakeOneFiledPdfAndItsHeadOfficeCopy()
        {
            // Typed 123 is filed as 2400123, which matches the record, so the customer box fills
            // with PT ALPHA.
            Control<TextBox>("txtSCDN").Text = "123";
            Assert.Equal("PT ALPHA", Control<TextBox>("txtSCCustomer").Text);
            Control<ListBox>("listSCDocument").SelectedItem = "GR";

            Click("btnSCScanStart_Click");
            Click("btnSCScanStart_Click");
            Assert.Equal(2, ScannedPages().Length);
            Click("btnSCCreatePdf_Click");

            // Archive path: company, year, customer, then delivery number ^ date.
            string pdf = Path.Combine(Work, "Arsip", "CMP1-BR-PTR", "2024", "PT ALPHA", "2400123^2024-03-05.pdf");
            Assert.Equal(2, new PdfReader(pdf).NumberOfPages);
            string headOffice = Path.Combine(Work, "HO", "OPERATOR1", "2024", "03", "010-I-FP-SJ-GR.pdf");
            // The HO copy must match the archive PDF byte for byte.
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(headOffice));
            Assert.Empty(ScannedPages());
            // A finished PDF clears the scanned pages and the delivery number.
            Assert.Equal(string.Empty, Control<TextBox>("txtSCDN").Text);

            // A delivery order that master.db doesn't know is filed under NOT FOUND, by today's date.
            Control<TextBox>("txtSCDN").Text = "999";
            Control<TextBox>("txtSCFP").Text = "011";
            Click("btnSCScanStart_Click");
            Click("btnSCCreatePdf_Click");

            // 999 becomes 2400999, which matches no record, so the folder is today's date and the
            // company moves into the file name.
            pdf = Path.Combine(Work, "Arsip", "NOT FOUND", today, "CMP1-BR-PTR^2400999^2024-03-05.pdf");
            Assert.Equal(1, new PdfReader(pdf).NumberOfPages);
            // The second HO name has no document type suffix.
            Assert.True(File.Exists(Path.Combine(Work, "HO", "OPERATOR1", "2024", "03", "011-I-FP-SJ.pdf")));
            Assert.Empty(ScannedPages());
        }

        [Fact]
        public void PagesFollowTheScannedNamesOrder()
        {
            Control<TextBox>("txtSCDN").Text = "123";
            // Widths 110 to 220, one per page number, so each PDF page's width shows which JPEG it
            // came from.
            int[] widths = Enumerable.Range(1, 12).Select(i => 100 + 10 * i).ToArray();
            Directory.CreateDirectory(Path.Combine(Work, "Scan"));
            // Written out of order so creation order differs from name order; i = 7, for example,
            // writes width 180 as "scan 0008.jpg".
            foreach (int i in new[] { 7, 2, 11, 0, 5, 9, 1, 4, 10, 3, 8, 6 })
            {
                using (Bitmap page = new Bitmap(widths[i], 200))
                {
                    page.Save(Path.Combine(Work, "Scan", "scan " + (i + 1).ToString("D4") + ".jpg"), ImageFormat.Jpeg);
                }
            }

            Click("btnSCCreatePdf_Click");

            PdfReader reader = new PdfReader(Path.Combine(Work, "Arsip", "CMP1-BR-PTR", "2024", "PT ALPHA", "2400123^2024-03-05.pdf"));
            // Page p must have width widths[p - 1], which means pages follow the zero-padded file
            // names.
            Assert.Equal(widths, Enumerable.Range(1, 12).Select(p => (int)reader.GetPageSize(p).Width));
        }
    }
}
