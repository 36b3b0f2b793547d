// Stand-in for the PDF viewer control (a renderer): a plain Control that shows nothing. It keeps
// the file it was given in src, which the form reads back.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public string src { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public bool LoadFile(string fileName)
        {
            src = fileName;
            return true;
        }

        public void setCurrentPage(int n) { }
        public void gotoNextPage() { }
        public void gotoFirstPage() { }
    }
}
