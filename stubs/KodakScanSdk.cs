// Stand-in for the document scanner SDK (a device). Every call answers 0, success. StartScan
// writes one blank white page as a JPEG into the folder it was given, named from the file name
// and a zero-padded number, so that the names sort in page order.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace KODAKSCANSDK
{
    public class Program
    {
        private string filePathName = string.Empty;
        private string fileName = string.Empty;
        private int fileNumber = 1;

        public string SelectScanner() { return "Scanner stand-in"; }

        public int SetFilePathName(string path) { filePathName = path; return 0; }
        public int SetFileName(string name) { fileName = name; return 0; }
        public int SetFileNumber(string number) { fileNumber = int.Parse(number); return 0; }

        /// <summary>
        /// Takes the first number from the start number on that no page in the folder holds yet.
        /// </summary>
        public int StartScan(string adf, IntPtr hWnd)
        {
            Directory.CreateDirectory(filePathName);
            string page;
            while (File.Exists(page = Path.Combine(filePathName, fileName + fileNumber.ToString("D4") + ".jpg")))
            {
                fileNumber++;
            }
            using (Bitmap bitmap = new Bitmap(595, 842))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                }
                bitmap.Save(page, ImageFormat.Jpeg);
            }
            fileNumber++;
            return 0;
        }

        public int Init(IntPtr hWnd) { return 0; }
        public int OpenScanner(IntPtr hWnd) { return 0; }
        public int ShowScannerSetup(IntPtr hWnd) { return 0; }
        public int CloseScanner() { return 0; }
        public int End() { return 0; }
        public int SetLanguage(string value) { return 0; }
        public int SetLogLevel(string value) { return 0; }
        public int SetScanner(string value) { return 0; }
        public int SetScannerProfile(string value) { return 0; }
        public int SetPaperSource(string value) { return 0; }
        public int SetScanAs(string value) { return 0; }
        public int SetDocumentType(string value) { return 0; }
        public int SetDPIResolution(string value) { return 0; }
        public int SetFileType(string value) { return 0; }
        public int SetCompressionType(string value) { return 0; }
        public int SetJPEGQuality(string value) { return 0; }
        public int SetSharpen(string value) { return 0; }
        public int SetImageRotation(string value) { return 0; }
        public int SetOrthogonalRotation(string value) { return 0; }
        public int SetBlankImageDeletion(string value) { return 0; }
        public int ShowScannerUI(string value) { return 0; }
    }
}
