/*
 * Runs a tree-menu Windows Forms tool that files scanned delivery-order PDFs into an archive
 * folder tree, keeps a pipe-delimited master list of company, DO number and customer, edits an
 * invoice database file and reports on the archive. The tree menu selects tabs whose headers are
 * hidden, and each tab loads its data only when its menu node is chosen. Settings come from
 * app.ini and doctype.ini through IniHandle. configList, filled on Load, backs CFG_GetConfigValue,
 * so the invoice database path cannot be resolved until the configuration has been read. Scanning
 * drives the scanner SDK, then Create PDF joins the JPEG pages with iTextSharp, names the file
 * from company, date, DO number and the customer looked up in master.db, and copies it to a
 * per-operator folder. The Rename, Not Found and Report tabs parse or rebuild that same naming
 * scheme, and every WriteStatus overload appends to one shared coloured status box.
 */
using System.Windows.Forms;
using System.Drawing;
using INI;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.IO;
using LCS;
using System.Threading.Tasks;
using System.Data;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Net.Mail;
using System.Linq;

namespace GartaTo
{
    public partial class FormRenamer : Form
    {
        #region Variables

        /// <summary>
        /// Folder holding the executable; app.ini is opened from here, and the configuration grid
        /// shows this path as a Build In row that is never saved.
        /// </summary>
        private String appFolder;
        /// <summary>
        /// Shown after the word "Version" on the About tab and on the status strip when
        /// InitializeData runs.
        /// </summary>
        private String version = "3.0.4.0.telvafen";

        /// <summary>
        /// Computes control sizes for AdjustComponentSize. It is created in InitializeClass, before
        /// InitializeComponent builds the controls.
        /// </summary>
        private FormControl         formControl;
        /// <summary>
        /// Handle on app.ini, which holds most settings and also the state written back by the UI:
        /// the last scan date, the archive, HO and report folders, and the Excel import columns.
        /// </summary>
        private IniHandle           iniApp;
        /// <summary>
        /// Handle on doctype.ini, found through the DOCUMENT SETTING folder in app.ini. Only its
        /// Archive, Invoicing and PPIB sections reach the configuration grid and get saved back.
        /// </summary>
        private IniHandle           iniDocType;
        /// <summary>
        /// Opened on custconfig.ini in the folder named by PATTERN SETTING in app.ini.
        /// </summary>
        private IniHandle           iniCustPattern;

        private Boolean             isStart;
        private int                 lastRenameRowIndex;
        /// <summary>
        /// Rebuilt by CFG_LoadConfigToUI from both ini files. CFG_GetConfigValue searches it with
        /// First, so a lookup throws while this list is empty or lacks the key.
        /// </summary>
        private List<Config>        configList;
        /// <summary>
        /// Invoice rows read from the master DB file. DB_GetDBListFromFile clears it and refills
        /// it, and when a search is active it replaces the list with a filtered copy.
        /// </summary>
        private List<DbMaster>      dbList;
        /// <summary>
        /// Rows of master.db (company, doNo, customer) loaded by SC_LoadDB. The scan, rename and
        /// not-found lookups search this list, so a lookup made before it is loaded finds nothing.
        /// </summary>
        private List<DBDO>          dbDOPublicList;
        private List<string>        groupList;
        private List<FileSplit>     fileSplitList;
        private List<WebMail>       webMailList;

        /// <summary>
        /// One-based page that the slideshow timer currently shows in the scan viewer;
        /// sc_TotalPagePdf holds the page count of that PDF.
        /// </summary>
        private int sc_PagePdf;
        private int sc_TotalPagePdf;
        /// <summary>
        /// Company and date of the last logged scan. SC_WriteWork compares them with the current
        /// values and restarts the numbered work log when either changes.
        /// </summary>
        private string sc_LastCompany;
        private string sc_LastDate;
        /// <summary>
        /// Number given to the next entry in the scan work log. It is reset to 1 when the company
        /// or date changes.
        /// </summary>
        private int sc_TotalWork;
        /// <summary>
        /// Ticks counted by timerSCScanner since a scan started. It returns to 0 only when the
        /// timer closes the scanner.
        /// </summary>
        private int iScan = 0;
        /// <summary>
        /// True only after SC_ScannerInitiation has run to its end. SC_Scan clears it in its
        /// finally block, so every scan begins by initiating the scanner again.
        /// </summary>
        private bool sc_IsInitiated;
        /// <summary>
        /// Scanner SDK wrapper. Each call returns an int that DoWithScanner treats as success only
        /// when it is 0.
        /// </summary>
        private KODAKSCANSDK.Program kodakScanSdk;
        /// <summary>
        /// Window handle of this form, passed to the SDK's Init, OpenScanner, StartScan and setup
        /// dialog. It is assigned in SC_ScannerInitiation.
        /// </summary>
        private IntPtr hWnd;

        #endregion

        #region Initialization

        /// <summary>
        /// Order matters here. formControl must exist before any sizing code runs, and
        /// InitializeData writes into lblVersion and stripStatusVersion, which exist only after
        /// InitializeComponent.
        /// </summary>
        public FormRenamer()
        {
            InitializeClass();
            InitializeComponent();
            InitializeData();
        }

        private void InitializeClass()
        {
            formControl = new FormControl();
        }

        /// <summary>
        /// Reads app.ini from the executable's folder, then opens doctype.ini and custconfig.ini
        /// from folders that app.ini names. It also resets every list and the scan state.
        /// configList stays empty until InitializeForm runs during Load.
        /// </summary>
        private void InitializeData()
        {
            appFolder   = Path.GetDirectoryName(Application.ExecutablePath);
            iniApp      = new IniHandle(appFolder+@"\app.ini");

            // Both values are folder paths, and the fixed file names are appended to them below. A
            // missing entry leaves the ini file names without a folder.
            string documentFolder   = iniApp.GetEntryValue("Application", "DOCUMENT SETTING");
            string patternFolder    = iniApp.GetEntryValue("Application", "PATTERN SETTING");

            iniDocType          = new IniHandle(documentFolder + @"\doctype.ini");
            iniCustPattern      = new IniHandle(patternFolder + @"\custconfig.ini");

            isStart             = true;
            configList          = new List<Config>();
            dbList              = new List<DbMaster>();
            dbDOPublicList      = new List<DBDO>();
            groupList           = new List<string>();
            fileSplitList       = new List<FileSplit>();
            webMailList         = new List<WebMail>();
            // Marks that no rename row has been chosen yet.
            lastRenameRowIndex  = -1;

            lblVersion.Text = "Version "+version;
            stripStatusVersion.Text = "Version " + version;

            // The slideshow starts on the first page. Empty last-company and last-date values make
            // the first logged scan start a fresh work log.
            sc_PagePdf = 1;
            sc_LastCompany = string.Empty;
            sc_LastDate = string.Empty;
            sc_IsInitiated = false;
            // Only the SDK object is created here. The scanner is first set up when the Scan menu
            // node is selected, in SC_ScannerInitiation.
            kodakScanSdk = new KODAKSCANSDK.Program();
        }

        /// <summary>
        /// Loads configList and the configuration grid. DB_GetDBFileLocation depends on configList,
        /// so this must run before any invoice database access.
        /// </summary>
        private void InitializeForm()
        {
            CFG_LoadConfigToUI();
        }

        #endregion

        #region Form Event

        /// <summary>
        /// Runs the license file check, expands the menu, hides the tab headers, sets the starting
        /// splitter positions and loads the configuration. Any exception is shown in a message box
        /// rather than closing the form.
        /// </summary>
        private void FormRenamer_Load(object sender, EventArgs e)
        {
            try
            {
                LicenseFileExistCheck();
                treeViewMenu.ExpandAll();
                HideTab();

                scMenu.SplitterDistance = 200;
                // Integer division runs first. For a container 800 pixels high, (800/4)*3 gives
                // 600, so the tabs take three quarters and the status box gets the rest.
                scContent.SplitterDistance = (scContent.Height/4)*3;
                scScan.SplitterDistance = 410;
                scNotFound.SplitterDistance = 450;

                InitializeForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns the tab headers into flat buttons one pixel high with no text, so pages can be
        /// switched only through the tree menu, which selects them by name.
        /// </summary>
        private void HideTab()
        {
            //disable the tabPage headers
            tcProcess.Appearance = TabAppearance.FlatButtons;
            // A fixed item size of zero width and one pixel height is what shrinks the header
            // strip. Fixed size mode is needed for ItemSize to apply.
            tcProcess.ItemSize = new Size(0, 1);
            tcProcess.SizeMode = TabSizeMode.Fixed;

            //remove texts
            foreach (TabPage tabPage in tcProcess.TabPages)
            {
                // Clearing the text also keeps any leftover header from showing a caption. Tab
                // names stay unchanged, so SelectTab by name still works.
                tabPage.Text = "";
            }
        }

        /// <summary>
        /// Recomputes every control size whenever the form is resized; errors go to a message box.
        /// </summary>
        private void FormRenamer_Resize(object sender, EventArgs e)
        {
            try
            {
                AdjustComponentSize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the menu and content split containers, so moving either splitter resizes
        /// everything.
        /// </summary>
        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                AdjustComponentSize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each control is sized by FormControl from its own Top or Left, the extent of the panel
        /// holding it and a per-control margin. When a control is added to a tab and should follow
        /// resizes, it must be added here and to each splitter handler path.
        /// </summary>
        private void AdjustComponentSize()
        {
            //left menu
            treeViewMenu.Height     = formControl.SetResizeHeigth(treeViewMenu.Top, scMenu.Panel1.Height, 4);
            treeViewMenu.Width      = formControl.SetResizeWidth(treeViewMenu.Left, scMenu.Panel1.Width, 4);

            //content
            tcProcess.Height        = formControl.SetResizeHeigth(tcProcess.Top, scContent.Panel1.Height, 10);
            // The tab control and the status area below it size against the two panels of
            // scContent. pbMain only changes width.
            tcProcess.Width         = formControl.SetResizeWidth(tcProcess.Left, scContent.Panel1.Width, 10);
            pbMain.Width            = formControl.SetResizeWidth(pbMain.Left, scContent.Panel2.Width, 10);
            richTextStatus.Height   = formControl.SetResizeHeigth(richTextStatus.Top, scContent.Panel2.Height, -20);
            richTextStatus.Width    = formControl.SetResizeWidth(richTextStatus.Left, scContent.Panel2.Width, 10);

            //tab import from excel
            txtDBExcel.Width        = formControl.SetResizeWidth(txtDBExcel.Left, scContent.Panel2.Width / 2);

            //tab database
            dgvDB.Height            = formControl.SetResizeHeigth(dgvDB.Top, scContent.Panel1.Height, -50);
            dgvDB.Width             = formControl.SetResizeWidth(dgvDB.Left, scContent.Panel1.Width, 10);

            //business name is auto adjust
            int additionalWidth = 75;
            // Sums the widths of every dgvDB column except index 7, the customer name, plus 75.
            // With the designer widths this is 75 + 1105 = 1180, so the name column is given
            // whatever width is left after the others.
            for (int colIdx = 0; colIdx < dgvDB.ColumnCount; colIdx++)
            {
                if (colIdx != 7)
                {
                    additionalWidth += dgvDB.Columns[colIdx].Width;
                }
            }
            // Index 7 is hard-coded. Reordering or adding grid columns changes which column
            // stretches.
            dgvDB.Columns[7].Width  = formControl.SetResizeWidth(dgvDB.Left, scContent.Panel1.Width, additionalWidth);

            //tab configuration
            dgvConfig.Height        = formControl.SetResizeHeigth(dgvConfig.Top, scContent.Panel1.Height, -10);
            dgvConfig.Width         = formControl.SetResizeWidth(dgvConfig.Left, scContent.Panel1.Width, 10);

            //tab Scan
            richTextSCWork.Height = formControl.SetResizeHeigth(richTextSCWork.Top, scScan.Panel1.Height, -380);
            // The scan work log fills the lower part of the scan panel. It sizes against
            // scScan.Panel1, not against the content panel.
            richTextSCWork.Width = formControl.SetResizeWidth(richTextSCWork.Left, scScan.Panel1.Width, 10);

            //tab report
            dgvRPTReport.Height = formControl.SetResizeHeigth(dgvRPTReport.Top, scContent.Panel1.Height, -50);
            dgvRPTReport.Width = formControl.SetResizeWidth(dgvRPTReport.Left, scContent.Panel1.Width, 10);

            //tab not found
            dgvNFFile.Height = formControl.SetResizeHeigth(dgvNFFile.Top, scNotFound.Panel1.Height, -200);
            // On the Not Found grid, the file column then gets the width left after 75 plus the
            // date column. With the designer date width of 75, that is 150 taken from the panel
            // width.
            dgvNFFile.Width = formControl.SetResizeWidth(dgvNFFile.Left, scNotFound.Panel1.Width, 10);
            //date is auto adjust
            dgvNFFile.Columns[1].Width = formControl.SetResizeWidth(dgvNFFile.Left, scNotFound.Panel1.Width, 75 + dgvNFFile.Columns[0].Width);
        }

        #endregion

        #region License and Logs

        /// <summary>
        /// Shows a fatal message when lcs.dll is absent, when its MD5 differs from the stored value
        /// or when lcs.lcb is absent. These relative names resolve against the process's current
        /// directory, not appFolder. It runs on Load and again on every menu selection.
        /// </summary>
        private void LicenseFileExistCheck()
        {
            if (!File.Exists("lcs.dll"))
            {
                MessageBox.Show("Fatal Error: Very important runtime file is missing!");
                System.Windows.Forms.Application.Exit();
            }

            string md5;
            // The hash bytes become hex pairs with the dashes removed and then lowercased. The
            // stored value is lowercased too, so letter case cannot cause a mismatch.
            using (MD5 md5hash = MD5.Create())
            using (var stream = System.IO.File.OpenRead("lcs.dll"))
                md5 = BitConverter.ToString(md5hash.ComputeHash(stream)).Replace("-", string.Empty).ToLower();

            if (md5 != "C941424F58589450FED56FDA8D34BB84".ToLower())
            {
                MessageBox.Show("Fatal Error: Very important runtime file is corrupt!");
                System.Windows.Forms.Application.Exit();
            }

            if (!File.Exists("lcs.lcb"))
            {
                MessageBox.Show("Fatal Error: License Not Exist!");
                System.Windows.Forms.Application.Exit();
            }
        }

        private void ResetStatus()
        {
            // Empties the shared status box. Later SaveStatusLog calls then hold only what
            // follows.
            richTextStatus.Clear();
        }

        private void WriteError(String txtError)
        {
            WriteError(txtError, true);
        }

        /// <summary>
        /// Writes the text in red on a new line with an ERROR prefix. The dialog shows the bare
        /// text and can be suppressed, which loops such as the rename loop use to keep going
        /// without pop-ups.
        /// </summary>
        private void WriteError(String txtStatus, Boolean isShowDialog)
        {
            WriteStatus("ERROR!!! " + txtStatus, Color.Red, true);
            if (isShowDialog) MessageBox.Show(txtStatus, "ERROR!!!");
        }

        private void WriteStatus(String txtStatus)
        {
            WriteStatus(txtStatus, true);
        }

        /// <summary>
        /// The short overloads all end in the four-argument WriteStatus below and differ only in
        /// defaults. A plain string starts a new line and scrolls, while a colour alone continues
        /// the current line.
        /// </summary>
        private void WriteStatus(String txtStatus, Boolean withReturn)
        {
            WriteStatus(txtStatus, withReturn, true);
        }

        private void WriteStatus(String txtStatus, Color color)
        {
            WriteStatus(txtStatus, false, true, color);
        }

        private void WriteStatus(String txtStatus, Color color, Boolean withReturn)
        {
            WriteStatus(txtStatus, withReturn, true, color);
        }

        private void WriteStatus(String txtStatus, Boolean withReturn, Boolean scroolToEnd)
        {
            WriteStatus(txtStatus, withReturn, scroolToEnd, Color.Black);
        }

        private void WriteStatus(Boolean withTime, string txtStatus)
        {
            WriteStatus(withTime, txtStatus, Color.Black);
        }

        /// <summary>
        /// When withTime is set, a blue timestamp starts a new line and a blue separator follows
        /// it. The text itself is always appended to that same line, in the given colour.
        /// </summary>
        private void WriteStatus(Boolean withTime, string txtStatus, Color color)
        {
            if (withTime)
            {
                WriteStatus(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"), Color.Blue, true);
                WriteStatus(" | ", false, true, Color.Blue);
            }

            WriteStatus(txtStatus, false, true, color);
        }

        /// <summary>
        /// Central writer for the status box. Null becomes empty text. A line break is added only
        /// when asked and only when the box already holds text, so the first entry never starts
        /// with a blank line.
        /// </summary>
        private void WriteStatus(String txtStatus, Boolean withReturn, Boolean scroolToEnd, Color color)
        {
            if (txtStatus == null) txtStatus = string.Empty;

            if (withReturn && richTextStatus.Text != string.Empty)
            {
                richTextStatus.AppendText(Environment.NewLine);
            }

            // Collapsing the selection to the end makes the SelectionColor below apply only to the
            // text appended next. Earlier lines keep their colours.
            richTextStatus.SelectionStart = richTextStatus.TextLength;
            richTextStatus.SelectionLength = 0;
            richTextStatus.SelectionColor = color;
            richTextStatus.AppendText(txtStatus);

            //kembalikan ke warna awal
            richTextStatus.SelectionColor = richTextStatus.ForeColor;

            //scroll to last
            if (scroolToEnd)
            {
                // The caret is moved to the very end before scrolling, so the newest line comes
                // into view.
                richTextStatus.SelectionStart = richTextStatus.Text.Length;
                richTextStatus.ScrollToCaret();
            }
        }


        /// <summary>
        /// Dumps the whole status box to a text file in the LOG folder from app.ini.
        /// CreateDirectory does nothing when the folder exists. File.Create replaces a file of the
        /// same name, so two saves of one type within the same second keep only the second.
        /// </summary>
        private void SaveStatusLog(String logType)
        {
            string logLocation = iniApp.GetEntryValue("Application", "LOG");
            Directory.CreateDirectory(logLocation);

            // Names follow the pattern "yyyyMMdd HHmmss <logType>.txt".
            string logFile = logLocation + @"\" + DateTime.Now.ToString("yyyyMMdd HHmmss") + " " + logType + ".txt";

            using (StreamWriter sw = new StreamWriter(File.Create(logFile)))
            {
                sw.Write(richTextStatus.Text);
                sw.Close();
            }

            // This note is written after the file is closed, so it appears in the box but not in
            // the saved log.
            WriteStatus("\nLog saved to " + logFile);
        }
        #endregion

        #region Common Functions

        /// <summary>
        /// Converts an Excel column name to a one-based number, reading the letters as base-26
        /// digits with A as 1. Callers subtract 1 to get a DataRow index. An empty string gives 0.
        /// </summary>
        private int XLS_ChangeColLetterToColNumber(String colLetters)
        {
            int sum = 0;
            int iTotalLetters = colLetters.Length;

            for (int i = 0; i < iTotalLetters; i++)
            {
                string letter = colLetters.Substring(i, 1);
                int letterValue = GetCharValue(letter);
                // Math.Pow returns a double, and Convert.ToInt32 rounds the product back. For
                // "AB": A is 1 times 26, B is 2 times 1, giving 28. For "K" the result is 11.
                double exponent = Math.Pow(26, (iTotalLetters - i - 1));
                sum += Convert.ToInt32(letterValue * exponent);
            }

            return sum;
        }

        /// <summary>
        /// Returns the position of a single letter in the alphabet, ignoring case. Any other input,
        /// such as a digit, a space or a longer string, returns 0.
        /// </summary>
        private int GetCharValue(string letter)
        {
            int charValue = 0;

            switch (letter.ToUpper())
            {
                case "A":
                    charValue = 1;
                    break;
                case "B":
                    charValue = 2;
                    break;
                case "C":
                    charValue = 3;
                    break;
                case "D":
                    charValue = 4;
                    break;
                case "E":
                    charValue = 5;
                    break;
                case "F":
                    charValue = 6;
                    break;
                case "G":
                    charValue = 7;
                    break;
                case "H":
                    charValue = 8;
                    break;
                case "I":
                    charValue = 9;
                    break;
                case "J":
                    charValue = 10;
                    break;
                case "K":
                    charValue = 11;
                    break;
                case "L":
                    charValue = 12;
                    break;
                case "M":
                    charValue = 13;
                    break;
                case "N":
                    charValue = 14;
                    break;
                case "O":
                    charValue = 15;
                    break;
                case "P":
                    charValue = 16;
                    break;
                case "Q":
                    charValue = 17;
                    break;
                case "R":
                    charValue = 18;
                    break;
                case "S":
                    charValue = 19;
                    break;
                case "T":
                    charValue = 20;
                    break;
                case "U":
                    charValue = 21;
                    break;
                case "V":
                    charValue = 22;
                    break;
                case "W":
                    charValue = 23;
                    break;
                case "X":
                    charValue = 24;
                    break;
                case "Y":
                    charValue = 25;
                    break;
                case "Z":
                    charValue = 26;
                    break;
                default:
                    charValue = 0;
                    break;
            }

            return charValue;
        }


        /// <summary>
        /// Opens the workbook through OLE DB and returns the name of whichever table the provider
        /// lists first in its schema. The name comes back as written in the schema, usually with a
        /// trailing $, and callers wrap it in brackets. A workbook with no tables throws.
        /// </summary>
        private string XLS_GetSheetName(string fullPathToExcel, string connString)
        {
            string sheetName;
            using (OleDbConnection objConn = new OleDbConnection(connString))
            {
                objConn.Open();
                DataTable dt = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                if (dt == null || dt.Rows.Count < 1)
                {
                    throw new Exception("Error - Could not determine the name of the first worksheet.");
                }
                sheetName = dt.Rows[0]["TABLE_NAME"].ToString();
                objConn.Close();
            }
            return sheetName;
        }

        /// <summary>
        /// Loads the whole result of the query into a DataTable. With HDR=yes in the callers'
        /// connection strings, the first sheet row becomes the column names, so DataTable row 0 is
        /// the second sheet row.
        /// </summary>
        private DataTable XLS_GetDataTable(string sql, string connectionString)
        {
            DataTable dt = new DataTable();

            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();

                using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                {
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        // Returning inside the using blocks still disposes the reader, command and
                        // connection. Load has already copied all rows into dt.
                        dt.Load(rdr);
                        return dt;
                    }
                }
            }
        }

        #endregion

        #region Button Menu config
        /// <summary>
        /// Node names follow "node" plus the tab suffix, and that suffix drives both tab selection
        /// and which loaders run. nodeNotFound, for example, gives "NotFound" and selects
        /// tpNotFound. The loaders run again on every selection, so choosing Scan always reloads
        /// the lists and sets up the scanner again.
        /// </summary>
        private void TreeViewMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                LicenseFileExistCheck();
                KeepAlive.CanActive("Renvalix.Renamer.3.Telvafen", true);

                //Custom treeview highlight
                HighlightSelectedNode();


                // Substring(4) drops the "node" prefix. A new menu node needs a matching tab named
                // "tp" plus the same suffix, or SelectTab finds nothing.
                string menuName = treeViewMenu.SelectedNode.Name.Substring(4);
                String tabName = "tp" + menuName;
                tcProcess.SelectTab(tabName);

                stripStatusMenu.Text = treeViewMenu.SelectedNode.Text;
                stripStatusProcess.Text = string.Empty;

                // The Report tab only restores its folder. Building the report waits for its
                // button.
                if (menuName == "Report")
                {
                    RPT_LoadFromIni();
                }

                // Scan loads master.db for the customer lookup, the company, operator and document
                // type lists, then the saved folders and date, and finally sets up the scanner. A
                // failure in any step skips the steps after it, and WriteError reports it.
                if (menuName == "Scan")
                {
                    SC_LoadDB();
                    SC_LoadCompany();
                    SC_LoadOperator();
                    SC_LoadDocType();
                    SC_LoadFromIni();
                    SC_ScannerInitiation();
                }

                if (menuName == "Rename")
                {
                    // Rename needs master.db for its customer lookup. IMP_LoadFromIni fills the
                    // Import tab's fields, not the Rename fields.
                    SC_LoadDB();
                    IMP_LoadFromIni();
                }

                if (menuName == "NotFound")
                {
                    SC_LoadDB();
                }

            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Puts back default colours on root nodes and their direct children, then paints the
        /// selected node in highlight colours, so the selection stays visible after the tree loses
        /// focus.
        /// </summary>
        private void HighlightSelectedNode()
        {
            //undo all to default
            foreach (TreeNode tnMain in treeViewMenu.Nodes)
            {
                tnMain.BackColor = SystemColors.Window;
                tnMain.ForeColor = SystemColors.WindowText;
                foreach (TreeNode tnSub in tnMain.Nodes)
                {
                    tnSub.BackColor = SystemColors.Window;
                    tnSub.ForeColor = SystemColors.WindowText;
                }
            }

            //highlight selected node
            treeViewMenu.SelectedNode.BackColor = SystemColors.Highlight;
            treeViewMenu.SelectedNode.ForeColor = SystemColors.HighlightText;
        }

        #endregion

        #region Tab Database
        /// <summary>
        /// Pressing Enter in the search box reloads the grid with the search filter applied.
        /// </summary>
        private void txtDBSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    stripStatusProcess.Text = "Refresh";
                    DB_LoadDBInvoice();
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        private void btnDBRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                stripStatusProcess.Text = "Refresh";
                DB_LoadDBInvoice();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the database file from the unfiltered file rows. Each file row is replaced by
        /// the grid row with the same invoice number, or kept unchanged when the grid lacks it, so
        /// rows hidden by the search survive. Grid rows whose invoice number is not in the file are
        /// not written. The designer hides this button.
        /// </summary>
        private async void btnDBSave_Click(object sender, EventArgs e)
        {
            stripStatusProcess.Text = "Save";
            try
            {
                WriteStatus("Mulai memperbaharui database...");

                List<DbMaster> dbUiList         = DB_GetDBListFromUI();
                List<DbMaster> dbUpdateList     = new List<DbMaster>();

                // search is false so dbList holds every file row. Filtering here would drop the
                // hidden rows from the rewrite.
                DB_GetDBListFromFile(false);

                // The output follows the file's row order. When two grid rows share an invoice
                // number, FirstOrDefault takes the first.
                foreach (DbMaster dbFile in dbList)
                {
                    //temukan data dbUi dari database file
                    DbMaster dbUi =
                        (from db in dbUiList
                         where db.invoiceNo.Equals(dbFile.invoiceNo)
                         select db).FirstOrDefault();

                    //masukkan data dari Ui jika ketemu, jika tidak gunakan dari file
                    if (dbUi != null)
                    {
                        // These fields come from DB_FillStringNoNull and are never null. The name,
                        // SO type, delivery number and PO are stored in upper case.
                        dbUi.custName = dbUi.custName.ToUpper();
                        dbUi.soType = dbUi.soType.ToUpper();
                        dbUi.deliveryNo = dbUi.deliveryNo.ToUpper();
                        dbUi.custPO = dbUi.custPO.ToUpper();

                        dbUpdateList.Add(dbUi);
                    }
                    else
                    {
                        dbUpdateList.Add(dbFile);
                    }
                }
                await DB_SaveDBToFile(dbUpdateList);
                DB_LoadDBInvoice();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void DB_LoadDBInvoice()
        {
            // Reloads dbList from the file with the current search and rewrites every grid row.
            WriteStatus("Memuat basis data invoice...");
            dgvDB.Rows.Clear();
            DB_GetDBListFromFile();

            // Looked up by column name, so renaming colDbValue in the designer breaks this line.
            dgvDB.Columns["colDbValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            foreach (DbMaster dbRow in dbList)
            {
                // Cell order must match the column order that DB_GetDBListFromUI reads back by
                // index. Compile dates always show, even as 0001-01-01, while the tukar FP and
                // receipt dates show blank when unset.
                dgvDB.Rows.Add(
                    dbRow.invoiceNo,
                    dbRow.invoiceDate.ToString("yyyy-MM-dd"),
                    dbRow.soType,
                    dbRow.soNo,
                    dbRow.fp,
                    dbRow.deliveryNo,
                    dbRow.custCode,
                    dbRow.custName,
                    dbRow.custPO,
                    dbRow.value,
                    dbRow.compileDate1.ToString("yyyy-MM-dd"),
                    dbRow.compileDate2.ToString("yyyy-MM-dd"),
                    dbRow.tukarFPDate1 > DateTime.MinValue ? dbRow.tukarFPDate1.ToString("yyyy-MM-dd") : string.Empty,
                    dbRow.tukarFPDate2 > DateTime.MinValue ? dbRow.tukarFPDate2.ToString("yyyy-MM-dd") : string.Empty,
                    dbRow.receiptDate1 > DateTime.MinValue ? dbRow.receiptDate1.ToString("yyyy-MM-dd") : string.Empty,
                    dbRow.receiptDate2 > DateTime.MinValue ? dbRow.receiptDate2.ToString("yyyy-MM-dd") : string.Empty
                    );
            }

            WriteStatus("... " + dbList.Count.ToString() + " baris data berhasil dimuat.");
        }


        /// <summary>
        /// Reads every grid row with an invoice number back into DbMaster objects by column index.
        /// The blank new-row line at the bottom has a null first cell and is skipped.
        /// </summary>
        private List<DbMaster> DB_GetDBListFromUI()
        {
            List<DbMaster> dbUpdateList = new List<DbMaster>();
            foreach (DataGridViewRow dgvRow in dgvDB.Rows)
            {
                if (dgvRow.Cells[0].Value != null)
                {
                    DbMaster dbMaster = new DbMaster();

                    dbMaster.invoiceNo = DB_FillStringNoNull(dgvRow.Cells[0].Value);
                    // Blank date cells become "0001-01-01", which parses to DateTime.MinValue.
                    // DateTime.Parse uses the current culture; the yyyy-MM-dd text written by
                    // DB_LoadDBInvoice parses, but an edited cell that does not parse throws and
                    // aborts the whole save.
                    dbMaster.invoiceDate = DateTime.Parse(DB_FillDateNoNull(dgvRow.Cells[1].Value));
                    dbMaster.soType = DB_FillStringNoNull(dgvRow.Cells[2].Value);
                    dbMaster.soNo = DB_FillStringNoNull(dgvRow.Cells[3].Value);
                    dbMaster.fp = DB_FillStringNoNull(dgvRow.Cells[4].Value);
                    dbMaster.deliveryNo = DB_FillStringNoNull(dgvRow.Cells[5].Value);
                    dbMaster.custCode = DB_FillStringNoNull(dgvRow.Cells[6].Value);
                    dbMaster.custName = DB_FillStringNoNull(dgvRow.Cells[7].Value);
                    dbMaster.custPO = DB_FillStringNoNull(dgvRow.Cells[8].Value);
                    dbMaster.value = DB_FillStringNoNull(dgvRow.Cells[9].Value);
                    dbMaster.compileDate1 = DateTime.Parse(DB_FillDateNoNull(dgvRow.Cells[10].Value));
                    dbMaster.compileDate2 = DateTime.Parse(DB_FillDateNoNull(dgvRow.Cells[11].Value));
                    dbMaster.tukarFPDate1 = DateTime.Parse(DB_FillDateNoNull(dgvRow.Cells[12].Value));
                    dbMaster.tukarFPDate2 = DateTime.Parse(DB_FillDateNoNull(dgvRow.Cells[13].Value));
                    dbMaster.receiptDate1 = DateTime.Parse(DB_FillDateNoNull(dgvRow.Cells[14].Value));
                    dbMaster.receiptDate2 = DateTime.Parse(DB_FillDateNoNull(dgvRow.Cells[15].Value));

                    dbUpdateList.Add(dbMaster);
                }
            }
            return dbUpdateList;
        }

        /// <summary>
        /// Parses the pipe-delimited database file. Every line must have at least ten fields,
        /// because fields 2 to 9 are read without a length check. Missing date fields become
        /// DateTime.MinValue. The empty field after the trailing pipe that DB_SaveDBToFile writes
        /// is ignored.
        /// </summary>
        private void DB_GetDBListFromFile(bool search = true)
        {
            dbList.Clear();
            string dbFileLocation = DB_GetDBFileLocation();
            string[] fileRows = File.ReadAllLines(dbFileLocation);

            foreach (string row in fileRows)
            {
                DbMaster dbRow = new DbMaster();
                string[] dbFileRow = row.Split('|');
                dbRow.invoiceNo = dbFileRow[0];
                // DB_GetDateFromDb returns MinValue for text that does not match yyyy-MM-dd
                // exactly, such as an empty field.
                dbRow.invoiceDate = dbFileRow.Length > 1 ? DB_GetDateFromDb(dbFileRow[1], "yyyy-MM-dd") : DateTime.MinValue;
                dbRow.soType = dbFileRow[2];
                dbRow.soNo = dbFileRow[3];
                dbRow.fp = dbFileRow[4];
                dbRow.deliveryNo = dbFileRow[5];
                dbRow.custCode = dbFileRow[6];
                dbRow.custName = dbFileRow[7];
                dbRow.custPO = dbFileRow[8];
                dbRow.value = dbFileRow[9];
                dbRow.compileDate1 = dbFileRow.Length > 10 ? DB_GetDateFromDb(dbFileRow[10], "yyyy-MM-dd") : DateTime.MinValue;
                dbRow.compileDate2 = dbFileRow.Length > 11 ? DB_GetDateFromDb(dbFileRow[11], "yyyy-MM-dd") : DateTime.MinValue;
                dbRow.tukarFPDate1 = dbFileRow.Length > 12 ? DB_GetDateFromDb(dbFileRow[12], "yyyy-MM-dd") : DateTime.MinValue;
                dbRow.tukarFPDate2 = dbFileRow.Length > 13 ? DB_GetDateFromDb(dbFileRow[13], "yyyy-MM-dd") : DateTime.MinValue;
                dbRow.receiptDate1 = dbFileRow.Length > 14 ? DB_GetDateFromDb(dbFileRow[14], "yyyy-MM-dd") : DateTime.MinValue;
                dbRow.receiptDate2 = dbFileRow.Length > 15 ? DB_GetDateFromDb(dbFileRow[15], "yyyy-MM-dd") : DateTime.MinValue;

                dbList.Add(dbRow);
            }

            //search data
            String searchText = txtDBSearch.Text.ToLower().Trim();
            // The search text is lowercased. Customer name and PO are lowercased before comparing,
            // but invoice number, SO number and tax invoice are compared as stored. A search for
            // "ABC" becomes "abc" and matches a name "ABC CORP" but only an invoice number holding
            // lowercase "abc".
            if (search && searchText.Length > 0)
            {
                dbList = (from x in dbList
                          where
                          x.invoiceNo.Contains(searchText) ||
                          x.soNo.Contains(searchText) ||
                          x.fp.Contains(searchText) ||
                          x.custPO.ToLower().Contains(searchText) ||
                          x.custName.ToLower().Contains(searchText)
                          select x).ToList();
            }
        }

        private async Task DB_SaveDBToFile(List<DbMaster> dbUpdateList)
        {
            string dbFileLoc = DB_GetDBFileLocation();

            // The file is overwritten from the start, so dbUpdateList must hold every row to keep.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(dbFileLoc);
            foreach (var dbUpdate in dbUpdateList)
            {
                // Field order matches the indexes read by DB_GetDBListFromFile. Every date is
                // written, unset ones as 0001-01-01, which reads back as MinValue and shows blank
                // in the optional date columns.
                string writeLine =
                    dbUpdate.invoiceNo +
                    "|" + dbUpdate.invoiceDate.ToString("yyyy-MM-dd") +
                    "|" + dbUpdate.soType +
                    "|" + dbUpdate.soNo +
                    "|" + dbUpdate.fp +
                    "|" + dbUpdate.deliveryNo +
                    "|" + dbUpdate.custCode +
                    "|" + dbUpdate.custName +
                    "|" + dbUpdate.custPO +
                    "|" + dbUpdate.value +
                    "|" + dbUpdate.compileDate1.ToString("yyyy-MM-dd") +
                    "|" + dbUpdate.compileDate2.ToString("yyyy-MM-dd") +
                    "|" + dbUpdate.tukarFPDate1.ToString("yyyy-MM-dd") +
                    "|" + dbUpdate.tukarFPDate2.ToString("yyyy-MM-dd") +
                    "|" + dbUpdate.receiptDate1.ToString("yyyy-MM-dd") +
                    "|" + dbUpdate.receiptDate2.ToString("yyyy-MM-dd") +
                    "|";
                sw.WriteLine(writeLine);
            }
            sw.Close();
            WriteStatus("... proses pembaruan database selesai.");
        }

        /// <summary>
        /// Turns a null grid cell into an empty string so later ToUpper calls and the string joins
        /// never meet null.
        /// </summary>
        private String DB_FillStringNoNull(Object obj)
        {
            string valString = "";
            if (obj != null)
            {
                valString = obj.ToString();
            }
            return valString;
        }

        private String DB_FillDateNoNull(Object obj)
        {
            // The default is the text form of DateTime.MinValue, so an empty or null cell
            // round-trips to the unset date.
            String valDate = "0001-01-01";
            if (obj != null)
            {
                if (obj.ToString() != "")
                {
                    valDate = obj.ToString();
                }
            }
            return valDate;
        }

        /// <summary>
        /// Joins MASTER DB FOLDER and MASTER DB FILE taken from configList, not read from app.ini
        /// directly. It throws until CFG_LoadConfigToUI has run or when either key is missing.
        /// </summary>
        private String DB_GetDBFileLocation()
        {
            string dbFileFolder = CFG_GetConfigValue("Application", "MASTER DB FOLDER");
            string dbFileName = CFG_GetConfigValue("Application", "MASTER DB FILE");
            return Path.Combine(dbFileFolder, dbFileName);
        }

        /// <summary>
        /// TryParseExact with the invariant culture sets dtRtn to MinValue on failure, so a bad
        /// field never throws here.
        /// </summary>
        private DateTime DB_GetDateFromDb(string dateFromDb, string format)
        {
            DateTime dtRtn = DateTime.MinValue;
            DateTime.TryParseExact(dateFromDb, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtRtn);

            return dtRtn;
        }

        #endregion

        #region Tab Import from Excel

        #region Master Import
        /// <summary>
        /// Clears the status box, runs the Excel-to-master.db import, and saves the status text as
        /// a "Master Import" log. Errors are written to the status box and shown in a dialog.
        /// </summary>
        private void btnMasterImport_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ResetStatus();
                    WriteStatus("Welcome. I ready for Importing Master Data Mission.", Color.Blue);
                    WriteStatus("", true);
                    IMP_ImportMasterExcel();

                    SaveStatusLog("Master Import");
                }
                catch (Exception ex)
                {
                    WriteError("ERROR IN OPERATION: " + ex.Message, true);
                }

            }
            finally
            {
                SaveStatusLog("Master Import");
            }
        }

        private void btnDBBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // Only .xlsx files are offered, which matches the ACE provider and the Excel 12.0
                // property used when reading.
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Title = "Choose Excel Contain Master Invoice Information",
                    Filter = "Excel XLSX Files|*.xlsx"
                };

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtDBExcel.Text = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message, true);
            }
        }

        /// <summary>
        /// Restores the import settings from app.ini. The delivery number and customer name entries
        /// hold column letters such as H and C, and the start and end entries hold row numbers.
        /// </summary>
        private void IMP_LoadFromIni()
        {
            txtDBExcel.Text     = iniApp.GetEntryValue("Application", "EXCEL FILE IMPORT");
            txtDBStart.Text     = iniApp.GetEntryValue("Application", "EXCEL START ROW");
            txtDBEnd.Text       = iniApp.GetEntryValue("Application", "EXCEL END ROW");
            txtDBDeliveryNo.Text = iniApp.GetEntryValue("Application", "EXCEL DELIVERY NUMBER ROW");
            txtDBCustName.Text  = iniApp.GetEntryValue("Application", "EXCEL CUSTOMER NAME ROW");
        }

        /// <summary>
        /// Merges the workbook into master.db: reads the current rows, reads the workbook, keeps
        /// only workbook rows whose company and DO number pair is new, then rewrites the file with
        /// the old rows followed by the new ones. Existing rows are never changed or removed.
        /// </summary>
        private void IMP_ImportMasterExcel()
        {
            WriteStatus(true, "Importing master DB from Excel... ");

            //Get exist excel master into dbList
            List<DBDO> dbMasterList     = IMP_GetMasterListFromDB();

            //Get current master from excel
            List<DBDO> xlMasterList     = IMP_GetMasterListFromExcel();

            //Rebuild Master List
            List<DBDO> newMasterList    = IMP_BuildNewMasterList(dbMasterList, xlMasterList);

            //Rewrite Master to new List
            IMP_UpdateMasterDB(dbMasterList, newMasterList);

            WriteStatus("[ FINISH ]", Color.Green, true);
        }

        private void IMP_SaveMasterIni()
        {
        }

        /// <summary>
        /// Get DO list from db
        /// </summary>
        private List<DBDO> IMP_GetMasterListFromDB()
        {
            WriteStatus(true, " | Getting data from Database... ");

           List<DBDO> dbMasterList = new List<DBDO>();

            //this is local master.db
            string dbFileLocation = "master.db";
            // master.db is a relative name, so it resolves against the current directory. Each
            // line must hold at least three fields, and the trailing pipe written by
            // IMP_UpdateMasterDB leaves an empty fourth field that is ignored.
            string[] fileRows = File.ReadAllLines(dbFileLocation);

            //split
            foreach (string data in fileRows)
            {
                DBDO doData = new DBDO();

                //adjust sequence based on db master format
                string[] colData = data.Split('|');
                // The field order here is what IMP_UpdateMasterDB writes: company, DO number,
                // customer.
                doData.company      = colData[0];
                doData.doNo         = colData[1];
                doData.customer     = colData[2];

                dbMasterList.Add(doData);
            }

            WriteStatus(dbMasterList.Count().ToString() + " rows [ Done ]", Color.Green, false);

            return dbMasterList;
        }

        private List<DBDO> IMP_GetMasterListFromExcel()
        {
            WriteStatus(true, "Getting data from Excel... ");

            List<DBDO> xlMasterList = new List<DBDO>();
            string strExcelPath = txtDBExcel.Text;
            // Needs the ACE OLE DB provider installed. HDR=yes makes the first sheet row the
            // header, as XLS_GetDataTable notes.
            string connString = $"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={strExcelPath};Extended Properties='Excel 12.0;HDR=yes'";
            string xlsSheetName = XLS_GetSheetName(strExcelPath, connString);
            string queryString = "SELECT * from [" + xlsSheetName + "]";
            DataTable xlsTable = XLS_GetDataTable(queryString, connString);

            // int.Parse throws on text that is not a number, which ends the import before anything
            // is written.
            int readStart   = int.Parse(txtDBStart.Text);
            int readEnd     = int.Parse(txtDBEnd.Text);
            // readRow is a counter, not a sheet position. The first DataRow is numbered readStart
            // and each row adds one, so with start 6 and end 3120 the first 3115 data rows are
            // read, numbered 6 to 3120.
            int readRow     = readStart;

            // Letters become zero-based indexes. A column past the table's width makes the DataRow
            // indexer throw.
            int deliveryNoCol   = XLS_ChangeColLetterToColNumber(txtDBDeliveryNo.Text) - 1;
            int custNameCol     = XLS_ChangeColLetterToColNumber(txtDBCustName.Text) - 1;
            // Column A decides whether a row is data. Rows with an empty column A are skipped but
            // still counted.
            int startColumn     = XLS_ChangeColLetterToColNumber("A") - 1;

            foreach (DataRow dataRow in xlsTable.Rows)
            {
                if (readRow >= readStart && readRow <= readEnd)
                {
                    if (dataRow[startColumn].ToString().Trim().Length > 0)
                    {
                        DBDO xlMasterRow =  new DBDO();

                        string doNoData     = dataRow[deliveryNoCol].ToString().Trim();
                        string[] doNoTemp   = doNoData.Split(' ');

                        // The delivery cell is split on spaces: the second token is the company,
                        // and the DO number joins the fourth and fifth. Cells of fewer than five
                        // tokens leave company and doNo null.
                        if (doNoTemp.Count() > 4)
                        {
                            // For a cell "X CMP1 Y 24 00123" this gives company "CMP1" and doNo
                            // "2400123". Tokens after the fifth are ignored.
                            xlMasterRow.company     = doNoTemp[1];
                            xlMasterRow.doNo        = doNoTemp[3] + doNoTemp[4];
                        }
                        // The customer is taken even when the delivery cell had too few tokens,
                        // and each row is echoed with its counter number.
                        xlMasterRow.customer    = dataRow[custNameCol].ToString().Trim();

                        WriteStatus(readRow.ToString() + " | " + xlMasterRow.company + " - " + xlMasterRow.doNo + " | " + xlMasterRow.customer);

                        xlMasterList.Add(xlMasterRow);
                    }
                }

                readRow++;
            }

            return xlMasterList;
        }

        /// <summary>
        /// Keeps workbook rows whose company and DO number pair does not appear in the database
        /// list. Only the database list is searched, so two workbook rows with the same pair are
        /// both kept.
        /// </summary>
        private List<DBDO> IMP_BuildNewMasterList(List<DBDO> dbMasterList, List<DBDO> xlMasterList)
        {
            WriteStatus(true, "Comparing DB and excel... ");

            List<DBDO> rtnList = new List<DBDO>();

            //find non-exist master
            foreach (DBDO xlDO in xlMasterList)
            {
                if (dbMasterList.Find(x => x.company == xlDO.company && x.doNo == xlDO.doNo) == null)
                {
                    rtnList.Add(xlDO);
                }
            }

            WriteStatus("[ Done ]", Color.Green, false);
            return rtnList;
        }

        /// <summary>
        /// Appends the new rows to the caller's list and then rewrites master.db in full. Null
        /// fields are written as empty text, and the count logged is the number of new rows only.
        /// </summary>
        private void IMP_UpdateMasterDB(List<DBDO> dbMasterList, List<DBDO> dbNewList)
        {
            WriteStatus("Updating Master DB File... ");

            //add new row to master
            foreach (var row in dbNewList)
            {
                dbMasterList.Add(row);
            }

            //this is local master.db
            string dbFileLocation = "master.db";
            // The StreamWriter truncates master.db first, so dbMasterList must already hold the
            // old rows as well as the new.
            using (System.IO.StreamWriter masterFile = new System.IO.StreamWriter(dbFileLocation))
            {
                foreach (DBDO dbRow in dbMasterList)
                {
                    string data = dbRow.company + "|";
                    data = data + dbRow.doNo + "|";
                    data = data + dbRow.customer + "|";

                    masterFile.WriteLine(data);
                }
            }

            WriteStatus(dbNewList.Count().ToString() + " rows [ Done ]", Color.Green, false);
        }

        /// <summary>
        /// Writes dbList to the invoice database file in the same field order as DB_SaveDBToFile,
        /// uppercasing the SO type, customer name and PO on the way out.
        /// </summary>
        private void IMP_WriteUpdatedDbToFile()
        {
            string dbFileLocation = DB_GetDBFileLocation();
            using (System.IO.StreamWriter masterFile = new System.IO.StreamWriter(dbFileLocation))
            {
                foreach (DbMaster dbRow in dbList)
                {
                    string dataOut  = dbRow.invoiceNo + "|";
                    dataOut         = dataOut + dbRow.invoiceDate.ToString("yyyy-MM-dd") + "|";
                    dataOut         = dataOut + dbRow.soType.ToUpper() + "|";
                    dataOut         = dataOut + dbRow.soNo + "|";
                    dataOut         = dataOut + dbRow.fp + "|";
                    dataOut         = dataOut + dbRow.deliveryNo + "|";
                    dataOut         = dataOut + dbRow.custCode + "|";
                    dataOut         = dataOut + dbRow.custName.ToUpper() + "|";
                    dataOut         = dataOut + dbRow.custPO.ToUpper() + "|";
                    dataOut         = dataOut + dbRow.value + "|";
                    dataOut         = dataOut + dbRow.compileDate1.ToString("yyyy-MM-dd") + "|";
                    dataOut         = dataOut + dbRow.compileDate2.ToString("yyyy-MM-dd") + "|";
                    dataOut         = dataOut + dbRow.tukarFPDate1.ToString("yyyy-MM-dd") + "|";
                    dataOut         = dataOut + dbRow.tukarFPDate2.ToString("yyyy-MM-dd") + "|";
                    dataOut         = dataOut + dbRow.receiptDate1.ToString("yyyy-MM-dd") + "|";
                    dataOut         = dataOut + dbRow.receiptDate2.ToString("yyyy-MM-dd") + "|";

                    masterFile.WriteLine(dataOut);
                }
            }
        }

        #endregion

        /// <summary>
        /// Clears the status box and shows the sum of the workbook's value cells in lblDBValue.
        /// </summary>
        private void btnMasterTotalValue_Click(object sender, EventArgs e)
        {
            try
            {
                ResetStatus();
                WriteStatus("Lets count the total value.", Color.Blue);
                WriteStatus("", true);

                IMP_GetTotalValue();
            }
            catch (Exception ex)
            {
                WriteError("ERROR IN OPERATION: " + ex.Message);
            }
        }

        /// <summary>
        /// Sums the value column over the counted rows that have an empty delivery number cell and
        /// a non-empty value cell. The same row counting as the import applies, so start and end
        /// only fix how many rows are read.
        /// </summary>
        private void IMP_GetTotalValue()
        {
            WriteStatus(true, "Getting data from Excel... ");

            List<string> xlTotalList = new List<string>();
            string strExcelPath = txtDBExcel.Text;
            string connString = $"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={strExcelPath};Extended Properties='Excel 12.0;HDR=yes'";
            string xlsSheetName = XLS_GetSheetName(strExcelPath, connString);
            string queryString = "SELECT * from [" + xlsSheetName + "]";
            DataTable xlsTable = XLS_GetDataTable(queryString, connString);

            int readStart = int.Parse(txtDBStart.Text);
            int readEnd = int.Parse(txtDBEnd.Text);
            int readRow = readStart;

            int deliveryNoCol = XLS_ChangeColLetterToColNumber(txtDBDeliveryNo.Text) - 1;

            int totalRowCol = XLS_ChangeColLetterToColNumber(txtDBValue.Text) - 1;

            foreach (DataRow dataRow in xlsTable.Rows)
            {
                if (readRow >= readStart && readRow <= readEnd)
                {
                    // Rows with a delivery number are item rows and are skipped. Only rows with
                    // the delivery cell empty and a value present are added.
                    if ((dataRow[deliveryNoCol].ToString().Trim().Length == 0) &&
                        (dataRow[totalRowCol].ToString().Trim().Length > 0))
                    {
                        string totalRowData = dataRow[totalRowCol].ToString().Trim();
                        xlTotalList.Add(totalRowData);
                    }
                }

                readRow++;
            }

            //Count total value
            long valRpResult = 0;

            foreach (var value in xlTotalList)
            {
                // Drops the last three characters, then the commas: "1,250,000.00" becomes
                // "1,250,000" and then 1250000. Text that is not in that form makes long.Parse
                // throw, and a value shorter than three characters makes Remove throw.
                string valTrim = value.Remove(value.Length - 3).Replace(",", "");
                long valLong = long.Parse(valTrim);
                valRpResult = valRpResult + valLong;
            }
            // N0 formats with digit grouping and no decimals in the current culture.
            lblDBValue.Text = valRpResult.ToString("N0");
        }
        #endregion

        #region Tab Config

        /// <summary>
        /// Reloads configList from the ini files and redraws the grid.
        /// </summary>
        private void btnConfigRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                stripStatusProcess.Text = "Refresh";
                CFG_LoadConfigToUI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the editable grid rows back to their ini files, then reloads, so the grid shows
        /// what the files now hold.
        /// </summary>
        private void btnConfigSave_Click(object sender, EventArgs e)
        {
            try
            {
                stripStatusProcess.Text = "Save";
                List<Config> configList = CFG_GetConfigListFromUI();

                CFG_SaveConfigToIniFiles(configList);
                CFG_LoadConfigToUI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces configList before redrawing the grid. Values edited but not saved are lost, and
        /// lookups through CFG_GetConfigValue see the new values at once.
        /// </summary>
        private void CFG_LoadConfigToUI()
        {
            configList = CFG_GetConfigListFromIniFiles();
            dgvConfig.Rows.Clear();
            CFG_ShowConfigToDgv();
        }

        /// <summary>
        /// Collects rows whose Source is a file name. Build In rows and rows without a source are
        /// skipped, so only entries read from the ini files can be saved.
        /// </summary>
        private List<Config> CFG_GetConfigListFromUI()
        {
            List<Config> configList = new List<Config>();
            foreach (DataGridViewRow dgvRow in dgvConfig.Rows)
            {
                if (dgvRow.Cells[2].Value != null)
                {
                    if (dgvRow.Cells[2].Value.ToString() != "Build In" &&
                        dgvRow.Cells[2].Value.ToString() != String.Empty)
                    {
                        Config configRow = new Config();
                        // The Parameter text "Application - LOG" splits into section "Application"
                        // and key "LOG". Rows without a dash yield one part and are skipped.
                        string[] param = dgvRow.Cells[0].Value.ToString().Split('-');

                        if (param.Length > 1)
                        {
                            configRow.section = param[0].Trim();
                            configRow.key = param[1].Trim();
                            configRow.file = dgvRow.Cells[2].Value.ToString();
                            configRow.value = dgvRow.Cells[1].Value.ToString();

                            configList.Add(configRow);
                        }
                    }
                }
            }
            return configList;
        }

        private void CFG_SaveConfigToIniFiles(List<Config> configList)
        {
            foreach (Config config in configList)
            {
                // Only app.ini and doctype.ini are written. A row naming any other file is
                // ignored.
                if (config.file == "app.ini")
                {
                    iniApp.WriteValue(config.section, config.key, config.value);
                }

                if (config.file == "doctype.ini")
                {
                    iniDocType.WriteValue(config.section, config.key, config.value);
                }
            }
        }

        /// <summary>
        /// Builds the grid list in a fixed order: two Build In rows, every Application entry of
        /// app.ini, then the Archive, Invoicing and PPIB entries of doctype.ini. Entries in other
        /// sections are neither shown nor reachable through CFG_GetConfigValue.
        /// </summary>
        private List<Config> CFG_GetConfigListFromIniFiles()
        {
            List<Config> configList = new List<Config>();

            // Build In rows carry an empty key, which is why CFG_ShowConfigToDgv shows them
            // without a dash.
            configList.Add(CFG_GetConfig("Application Folder", appFolder, "Build In"));
            configList.Add(CFG_GetConfig("Application Config File", appFolder + @"\app.ini", "Build In"));

            string rawSection = "Application";
            string[] appEntryList = iniApp.GetEntryNames(rawSection);
            foreach (string entry in appEntryList)
            {
                configList.Add(CFG_GetConfig(rawSection, entry, iniApp.GetEntryValue(rawSection, entry), "app.ini"));
            }

            rawSection = "Archive";
            string[] docListEntry = iniDocType.GetEntryNames(rawSection);
            foreach (string entry in docListEntry)
            {
                configList.Add(CFG_GetConfig(rawSection, entry, iniDocType.GetEntryValue(rawSection, entry), "doctype.ini"));
            }

            rawSection = "Invoicing";
            string[] invoicingEntry = iniDocType.GetEntryNames(rawSection);
            foreach (string entry in invoicingEntry)
            {
                configList.Add(CFG_GetConfig(rawSection, entry, iniDocType.GetEntryValue(rawSection, entry), "doctype.ini"));
            }

            rawSection = "PPIB";
            string[] ppibEntry = iniDocType.GetEntryNames(rawSection);
            foreach (string entry in ppibEntry)
            {
                configList.Add(CFG_GetConfig(rawSection, entry, iniDocType.GetEntryValue(rawSection, entry), "doctype.ini"));
            }

            return configList;
        }

        private void CFG_ShowConfigToDgv()
        {
            foreach (Config config in configList)
            {
                // A dash-free Parameter is what makes CFG_GetConfigListFromUI skip these rows on
                // save.
                if (config.key == string.Empty)
                {
                    dgvConfig.Rows.Add(config.section, config.value, config.file);
                }
                else
                {
                    dgvConfig.Rows.Add(config.section + " - " + config.key, config.value, config.file);
                }
            }
        }

        /// <summary>
        /// Shorthand for rows that have no ini key, such as the built-in folder and app.ini path.
        /// </summary>
        private Config CFG_GetConfig(string section, string value, string file)
        {
            return CFG_GetConfig(section, string.Empty, value, file);
        }

        private Config CFG_GetConfig(string section, string key, string value, string file)
        {
            Config configRow    = new Config();
            configRow.section   = section;
            configRow.key       = key;
            configRow.value     = value;
            configRow.file      = file;

            return configRow;
        }

        /// <summary>
        /// Returns the value of the first entry with this section and key. First throws when none
        /// matches, so a missing MASTER DB setting surfaces as an exception in the caller's
        /// handler.
        /// </summary>
        private string CFG_GetConfigValue(string section, string key)
        {
            Config config = (from x in configList
                     where x.section == section && x.key == key
                     select x).First();
            return config.value;
        }
        #endregion

        #region Scan 

        #region Controller
        /// <summary>
        /// Starts a scan with the current scan-tab fields; SC_Scan does its own checks.
        /// </summary>
        private void btnSCScanStart_Click(object sender, EventArgs e)
        {
            try
            {
                SC_Scan();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Stores the chosen archive folder in app.ini right away and sets up the scanner again.
        /// </summary>
        private void btnSCBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtSCFolderArsip.Text = folderBrowserDialog.SelectedPath;
                    iniApp.WriteValue("Application", "FOLDER ARSIP", txtSCFolderArsip.Text);
                    SC_ScannerInitiation();
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Same as the archive browse, for the HO folder used by SC_CreatePDFHO.
        /// </summary>
        private void btnSCBrowseHO_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtSCFolderHO.Text = folderBrowserDialog.SelectedPath;
                    iniApp.WriteValue("Application", "FOLDER HO", txtSCFolderHO.Text);
                    SC_ScannerInitiation();
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }
        
        /// <summary>
        /// timerSCShowPDF's tick moves focus to txtSCDN. Stopping it lets the user work in the date
        /// picker without focus jumping away. It starts again after the next PDF is made.
        /// </summary>
        private void dtpSCDate_Enter(object sender, EventArgs e)
        {
            try
            {
                timerSCShowPDF.Enabled = false;
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }
        
        /// <summary>
        /// Shared by the DN box, the company list and the date picker, so any of them refreshes the
        /// customer. It saves the scan date to app.ini, builds the full DO number and looks it up
        /// in master.db for the selected company; no match shows NOT FOUND.
        /// </summary>
        private void txtSCSJ_TextChanged(object sender, EventArgs e)
        {
            try
            {
                iniApp.WriteValue("Application", "LAST DATE SCAN", dtpSCDate.Value.ToString("yyyy-MM-dd"));

                // Two-digit year, zero padding up to five digits, then the typed number. For year
                // 24 and DN "123": "24" + "00" + "123" gives "2400123". A DN of five or more
                // characters gets no padding.
                string doNo = dtpSCDate.Value.ToString("yy");
                for (int i = txtSCDN.Text.Trim().Length; i < 5; i++)
                {
                    doNo = doNo + "0";
                }
                doNo = doNo + txtSCDN.Text.Trim();

                // Matches company and DO number exactly. The customer box shows NOT FOUND until
                // SC_LoadDB has filled the list.
                DBDO doDb = dbDOPublicList.Find(x => x.company == listSCCompany.Text && x.doNo == doNo);
                if (doDb != null)
                {
                    txtSCCustomer.Text = doDb.customer;
                }
                else
                {
                    txtSCCustomer.Text = "NOT FOUND";
                }
            }
            catch (Exception ex)
            {
                WriteError("Customer - " + ex.Message);
            }
        }


        /// <summary>
        /// Pressing Enter in the DN box starts a scan, the same as the Start Scan button.
        /// </summary>
        private void txtSCSJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    SC_Scan();
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Builds the PDF from the scanned images; errors reach the status box and a dialog.
        /// </summary>
        private void btnSCCreatePdf_Click(object sender, EventArgs e)
        {
            try
            {
                SC_CreatePdfScan();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message); 
            }
        }

        /// <summary>
        /// Opens the scanner's own setup dialog. A non-zero result is logged and not thrown.
        /// </summary>
        private void btnSCProperties_Click(object sender, EventArgs e)
        {
            try
            {
                DoWithScanner(kodakScanSdk.ShowScannerSetup(hWnd), "Show Scanner Setup");
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        private void splitSCScan_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                AdjustComponentSize();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }

        }

        /// <summary>
        /// Every 2000 ms this moves the scan viewer on one page and wraps back to page 1 after the
        /// last. A single-page PDF is left alone. Focus then returns to the DN box, ready for the
        /// next number.
        /// </summary>
        private void timerSCShowPDF_Tick(object sender, EventArgs e)
        {
            try
            {
                if (sc_TotalPagePdf > 1)
                {
                    if (sc_PagePdf < sc_TotalPagePdf)
                    {
                        axAcroPDFScan.gotoNextPage();
                        sc_PagePdf++;
                    }
                    else
                    {
                        axAcroPDFScan.gotoFirstPage();
                        sc_PagePdf = 1;
                    }
                }
                // This runs on every tick while the timer is on, which is why dtpSCDate_Enter
                // stops the timer.
                txtSCDN.Focus();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        private void timerSCScanner_Tick(object sender, EventArgs e)
        {
            try
            {
                //untuk Shutdown suapaya tidak perlu restart scanner
                if (iScan < 20)
                {
                    // The timer ticks every 1000 ms. Ticks 1 to 20 only count, and the 21st closes
                    // the scanner, about 21 seconds after a non-LIGHT scan starts.
                    iScan++;
                }
                else
                {
                    // Close and End results are only logged. The counter is reset and the timer
                    // stops itself until the next scan starts it.
                    DoWithScanner(kodakScanSdk.CloseScanner(), "Close scanner");
                    DoWithScanner(kodakScanSdk.End(), "End communication");
                    iScan = 0;
                    timerSCScanner.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }
        #endregion

        #region Models

        /// <summary>
        /// Reloads the DO lookup from master.db. The Scan, Rename and Not Found menus and the Load
        /// DB button call it.
        /// </summary>
        private void SC_LoadDB()
        {
            dbDOPublicList = IMP_GetMasterListFromDB();
        }

        private void SC_LoadCompany()
        {
            // LIST COMPANY names a text file with one company per line. The file replaces the
            // designer's items, and blank lines become empty items.
            string[] lines = File.ReadAllLines(iniApp.GetEntryValue("Application", "LIST COMPANY"));
            listSCCompany.Items.Clear();
            foreach (var line in lines)
            {
                listSCCompany.Items.Add(line);
            }
        }

        private void SC_LoadOperator()
        {
            // Same as the company list, from the file named by LIST OPERATOR. The operator text
            // becomes a folder level in SC_CreatePDFHO.
            string[] lines = File.ReadAllLines(iniApp.GetEntryValue("Application", "LIST OPERATOR"));
            listSCOperator.Items.Clear();
            foreach (var line in lines)
            {
                listSCOperator.Items.Add(line);
            }
        }

        private void SC_LoadDocType()
        {
            //load mandatory document type
            string mandatoryDoc = iniApp.GetEntryValue("Application", "DOC TYPE MANDATORY");
            // DOC TYPE MANDATORY uses pipes, so "I|FP|SJ" becomes the label "I-FP-SJ-".
            // SC_CreatePDFHO uses this label text in the HO file name.
            string[] mandatoryDocType = mandatoryDoc.Split('|');
            lblSCMandatory.Text = string.Empty;
            foreach (string str in mandatoryDocType)
            {
                // The trailing dash lets the optional types be appended directly. SC_CreatePDFHO
                // removes the final dash.
                lblSCMandatory.Text += str + "-";
            }

            //load optional list doc type
            string listDocType = iniApp.GetEntryValue("Application", "LIST DOC TYPE").Trim();
            // LIST DOC TYPE is pipe-separated too. It replaces the designer's list, so the
            // selectable optional documents come from app.ini.
            string[] arrDocType = listDocType.Split('|');

            listSCDocument.Items.Clear();
            foreach (string str in arrDocType)
            {
                listSCDocument.Items.Add(str);
            }
        }

        private void SC_LoadFromIni()
        {
            txtSCFolderArsip.Text = iniApp.GetEntryValue("Application", "FOLDER ARSIP");
            txtSCFolderHO.Text = iniApp.GetEntryValue("Application", "FOLDER HO");
            // ParseExact needs LAST DATE SCAN in yyyy-MM-dd and throws otherwise, which stops the
            // Scan menu before the scanner is set up. When the value changes, ValueChanged runs
            // txtSCSJ_TextChanged, which writes the date back and repeats the lookup.
            dtpSCDate.Value = DateTime.ParseExact(iniApp.GetEntryValue("Application", "LAST DATE SCAN"), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets up the scanner session from scratch. It closes and ends any earlier session,
        /// initialises the SDK with this form's handle, chooses the scanner, output file naming and
        /// folder, opens the scanner, then applies scan settings. Only a failed open throws; every
        /// other failure is logged and setup goes on.
        /// </summary>
        private void SC_ScannerInitiation()
        {
            WriteStatus("Initiate Scanner");
            hWnd = this.Handle;


            // Cleared first, so an exception from the open step leaves the scanner marked as not
            // initiated.
            sc_IsInitiated = false;
            // There may be no open session yet, so these two calls can fail. That is why they only
            // log.
            DoWithScanner(kodakScanSdk.CloseScanner(), "Close scanner");
            DoWithScanner(kodakScanSdk.End(), "End communication");

            DoWithScanner(kodakScanSdk.SetLanguage("0"), "Set language");
            DoWithScanner(kodakScanSdk.SetLogLevel("1"), "Set log level");
            DoWithScanner(kodakScanSdk.Init(hWnd), "Init");
            // The list of available scanners is only logged. The scanner actually used is the
            // fixed name set on the next line.
            WriteStatus("Available Scanner: " + kodakScanSdk.SelectScanner());
            DoWithScanner(kodakScanSdk.SetScanner("KODAK Scanner: S2000"), "Set scanner");
            DoWithScanner(kodakScanSdk.SetFileNumber("1"), "Set File Number");
            // Scans are written as numbered files starting with "scan " in FOLDER SCAN, and
            // SC_CreatePdfScan later collects every .jpg from that folder.
            DoWithScanner(kodakScanSdk.SetFileName("scan "), "Set File Name");
            string tempFolder = iniApp.GetEntryValue("Application", "FOLDER SCAN");
            WriteStatus("Folder Scan: " + tempFolder);
            DoWithScanner(kodakScanSdk.SetFilePathName(tempFolder), "Set File Path Name");
            // true makes a failed open throw, so the settings below are not applied to a scanner
            // that did not open.
            DoWithScanner(kodakScanSdk.OpenScanner(hWnd), "Open Scanner", true);

            DoWithScanner(kodakScanSdk.SetScannerProfile("1"), "Set scanner profile");
            DoWithScanner(kodakScanSdk.SetPaperSource("1"), "Set paper source");
            DoWithScanner(kodakScanSdk.SetScanAs("2"), "Set scan as");
            DoWithScanner(kodakScanSdk.SetDocumentType("1"), "Set document type");
            DoWithScanner(kodakScanSdk.SetDPIResolution("240"), "Set DPI resolution");
            DoWithScanner(kodakScanSdk.SetFileType("4"), "Set file type");
            DoWithScanner(kodakScanSdk.SetCompressionType("6"), "Set compression Type");
            DoWithScanner(kodakScanSdk.SetJPEGQuality("50"), "Set JPEG Quality");
            DoWithScanner(kodakScanSdk.SetSharpen("0"), "Set sharpen");
            DoWithScanner(kodakScanSdk.SetImageRotation("1"), "Set image rotation");
            DoWithScanner(kodakScanSdk.SetOrthogonalRotation("1"), "Set ortoghonal rotation");
            DoWithScanner(kodakScanSdk.SetBlankImageDeletion("1"), "Set blank image deletion");
            DoWithScanner(kodakScanSdk.ShowScannerUI("0"), "Show scanner UI");

            // Reached only when the open succeeded.
            sc_IsInitiated = true;
        }
        
        /// <summary>
        /// Needs DN, operator, company and tax invoice number all non-blank; otherwise it shows an
        /// error in Indonesian. It clears the viewer and starts the scan. Outside LIGHT mode it
        /// also stops the slideshow and starts the timer that later closes the scanner.
        /// </summary>
        private void SC_Scan()
        {
            try
            {
                // Because the finally block below clears the flag, this sets up the scanner on
                // every scan, not just the first.
                if (sc_IsInitiated == false) SC_ScannerInitiation();

                String adf = "0";
                if (txtSCDN.Text.Trim() != string.Empty && listSCOperator.Text.Trim() != string.Empty && 
                    listSCCompany.Text.Trim() != string.Empty && txtSCFP.Text.Trim() != string.Empty)
                {
                    // Compared exactly as stored here, while SC_PdfSlide uppercases the value
                    // first.
                    string runMode = iniApp.GetEntryValue("Application", "RUN MODE");
                    if(runMode != "LIGHT")
                    {
                        timerSCShowPDF.Enabled = false;
                        timerSCScanner.Enabled = true;
                    }
                    
                    // Loading a name that is not a real file leaves the viewer without the
                    // previous scan.
                    axAcroPDFScan.LoadFile("Empty");
                    // The SDK writes the page images to FOLDER SCAN. A non-zero code is logged and
                    // does not throw, so the UI goes on as if scanning began.
                    DoWithScanner(kodakScanSdk.StartScan(adf, hWnd), "Start scan");
                    btnSCPDF.Focus();
                }
                else
                {
                    WriteError("Pilih company, pilih operator, isi nomor Surat Jalan dan isi nomor Faktur Pajak!");
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
            finally
            {
                // Runs after success, failure or the missing-field branch alike.
                sc_IsInitiated = false;
            }
        }

        private void DoWithScanner(int exitCode, string property)
        {
            DoWithScanner(exitCode, property, false);
        }

        /// <summary>
        /// Code 0 logs the property as SUCCESS. Any other code is logged in red without a dialog,
        /// and it throws only when isStopIfError is set.
        /// </summary>
        private void DoWithScanner(int exitCode, string property, Boolean isStopIfError)
        {
            if (exitCode == 0)
            {
                WriteStatus("Set property [" + property + "] -> [SUCCESS]");
            }
            else
            {
                WriteError(exitCode + " [" + property + "]", false);
                if (isStopIfError)
                {
                    throw new Exception("Failed when try to " + property + ".");
                }
            }
        }
        
        /// <summary>
        /// Turns every .jpg in FOLDER SCAN into one PDF, one page per image. It saves it under the
        /// archive name, shows it, logs the work entry, starts the slideshow and copies it to the
        /// HO folder. The images are deleted in the finally block whatever happens, so declining to
        /// overwrite an existing file also throws the scan away.
        /// </summary>
        private void SC_CreatePdfScan()
        {
            WriteStatus("Create PDF File ");

            DOInfo doInfo   = new DOInfo();

            doInfo.company  = listSCCompany.Text;
            doInfo.date     = dtpSCDate.Value.ToString("yyyy-MM-dd");
            doInfo.customer = txtSCCustomer.Text;
            doInfo.doNo     = txtSCDN.Text;
            doInfo.folder   = txtSCFolderArsip.Text;

            // This folder must be the one passed to SetFilePathName during scanner setup.
            var folder      = new DirectoryInfo(iniApp.GetEntryValue("Application", "FOLDER SCAN"));
            // GetFiles does not guarantee any particular order, so the pages are taken in name
            // order, which is scan order. Page order in the PDF follows this array.
            FileInfo[] files= folder.GetFiles("*.jpg").OrderBy(f => f.Name).ToArray();

            try
            {
                // Works out the name and asks before replacing an existing file. A refusal throws
                // before any PDF is written.
                String pdfName  = SC_CreatePdf(doInfo);

                // Get the width and height of first bitmap.
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(files[0].FullName);
                // The first image fixes the size of the first page. With an empty scan folder,
                // files[0] throws here and only the logging and cleanup run.
                image.SetAbsolutePosition(0, 0);

                // Step 1 - Create a Document.
                using (FileStream stream = new FileStream(pdfName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // An iTextSharp Image is a Rectangle, so the page takes the image's size with
                    // zero margins and the image fills the page.
                    Document doc = new Document(image, 0, 0, 0, 0);

                    // Step 2 - Get a PdfWriter instance.
                    PdfWriter.GetInstance(doc, stream);

                    // Step 3 - Open the Document.
                    doc.Open();

                    // imageCount is the number of images added so far, which is also the index of
                    // the next file.
                    int imageCount = 0;
                    foreach (FileInfo scanFile in files)
                    {
                        imageCount++;
                        // The file is opened with ReadWrite sharing, so a file still open
                        // elsewhere, such as by the scanner, can be read.
                        using (var imageStream = new FileStream(scanFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            var img = iTextSharp.text.Image.GetInstance(imageStream);
                            doc.Add(img);
                        }

                        // The next page's size is set before NewPage. With three images: add 1,
                        // size for 2, new page; add 2, size for 3, new page; add 3. No blank page
                        // follows the last image.
                        if (imageCount < files.Count())
                        {
                            image = iTextSharp.text.Image.GetInstance(files[imageCount].FullName);
                            image.SetAbsolutePosition(0, 0);
                            doc.SetPageSize(image);
                            doc.NewPage();
                        }
                    }
                    doc.Close();
                }
                // SC_PdfSlide reads the page count from axAcroPDFScan.src, so it must run after
                // SC_ShowScanPdf. The HO copy comes last, and if the user refuses to overwrite
                // there, the archive PDF stays and the fields are not cleared.
                SC_ShowScanPdf(pdfName);
                SC_WriteWork(doInfo);
                SC_PdfSlide();
                SC_CreatePDFHO(pdfName);

                // The fields are cleared only after every step worked, ready for the next
                // document. Clearing the DN also runs the customer lookup again.
                txtSCDN.Text = String.Empty;
                txtSCFP.Text = String.Empty;
                listSCDocument.SelectedItems.Clear();
                txtSCDN.Focus();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
            finally
            {
                // Deletes exactly the files collected at the start. Images written after that
                // point stay for the next PDF.
                SC_DeleteScanImage(files);
            }
        }

        //membuat slide pdf yang tampil di layar supaya semua halaman tertampilkan
        private void SC_PdfSlide()
        {
            // Counts the pages of the PDF now shown and restarts the slideshow at page 1. RUN MODE
            // is uppercased here, so any letter case of LIGHT keeps the timer off.
            sc_PagePdf = 1;
            string fullPDF = axAcroPDFScan.src;
            PdfReader pdfReader = new PdfReader(fullPDF);

            sc_TotalPagePdf = pdfReader.NumberOfPages;
            pdfReader.Dispose();

            string runMode = iniApp.GetEntryValue("Application", "RUN MODE").ToUpper();
            if(runMode != "LIGHT") timerSCShowPDF.Enabled = true;
        }

        private void SC_CreatePDFHO(string fullPdfName)
        {
            // The HO copy goes to HO folder, then operator, then four-digit year, then two-digit
            // month, all from the scan date.
            String folderHOName = listSCOperator.Text;
            String folderHOYear = dtpSCDate.Value.ToString("yyyy");
            String folderHOMonth = dtpSCDate.Value.ToString("MM");
            String folderHO = Path.Combine(txtSCFolderHO.Text, folderHOName, folderHOYear, folderHOMonth);

            Directory.CreateDirectory(folderHO);

            // Joins the selected optional document types, each followed by a dash.
            string nameFPEnd = string.Empty;

            foreach (var item in listSCDocument.SelectedItems)
            {
                nameFPEnd += item.ToString() + "-";
            }

            // With FP "FP123", the label "I-FP-SJ-" and GR and DN selected:
            // "FP123-I-FP-SJ-GR-DN-", trimmed to "FP123-I-FP-SJ-GR-DN.pdf". With nothing selected
            // the result is "FP123-I-FP-SJ.pdf".
            String fullFileName = txtSCFP.Text + "-" + lblSCMandatory.Text + nameFPEnd;
            fullFileName = fullFileName.Substring(0, fullFileName.Length - 1);
            fullFileName = fullFileName + ".pdf";

            var fullFilePath = Path.Combine(folderHO, fullFileName);
            // Asks before replacing. A refusal throws to SC_CreatePdfScan's handler after the
            // archive PDF already exists.
            SC_CheckFileExistAndConfirmDelete(fullFilePath);

            // Overwrite is allowed because the check above has already dealt with an existing
            // file.
            File.Copy(fullPdfName, fullFilePath, true);
            WriteStatus("Create PDF File " + fullFilePath);
        }

        private void SC_ShowScanPdf(string fullPdfName)
        {
            // Points the viewer at the new file and turns to page 1, which the slideshow treats as
            // its first page.
            axAcroPDFScan.src = fullPdfName;
            axAcroPDFScan.src = fullPdfName;

            axAcroPDFScan.setCurrentPage(1);
        }

        /// <summary>
        /// Removes the scanned images so the next PDF does not pick them up. A delete that fails
        /// throws out of the caller's finally block and leaves the remaining images.
        /// </summary>
        private void SC_DeleteScanImage(FileInfo[] scanFiles)
        {
            WriteStatus("Delete scanned image...");
            //Clean up jpg files on working folder
            foreach (FileInfo file in scanFiles)
            {
                file.Delete();
                WriteStatus("     " + file.FullName + "  [ DELETED ]");
            }
        }

        /// <summary>
        /// Adds a numbered line "n - company &gt;&gt; date &gt;&gt; DO &gt;&gt; customer" to the
        /// work log. A change of company or date clears the log and restarts at 1, so the third
        /// document of one company and day shows as "3 - ...".
        /// </summary>
        private void SC_WriteWork(DOInfo doInfo)
        {
            // Compares the live company list text and date picker, not doInfo, against the last
            // logged values.
            if ((sc_LastCompany != listSCCompany.Text.Trim()) || (sc_LastDate != dtpSCDate.Value.ToString("yyyy-MM-dd")))
            {
                richTextSCWork.Clear();
                sc_LastCompany = doInfo.company;
                sc_LastDate = doInfo.date;
                sc_TotalWork = 1;
            }

            String textToLog = sc_TotalWork.ToString() + " - " + doInfo.company + " >> " + doInfo.date + " >> " + doInfo.doNo + " >> " + doInfo.customer;
            if (richTextSCWork.Text != string.Empty)
            {
                richTextSCWork.AppendText(Environment.NewLine);
            }
            richTextSCWork.SelectionStart = richTextSCWork.TextLength;
            richTextSCWork.SelectionLength = 0;
            richTextSCWork.AppendText(textToLog);

            //kembalikan ke warna awal
            richTextSCWork.SelectionColor = richTextSCWork.ForeColor;

            //scroll to last
            richTextSCWork.SelectionStart = richTextSCWork.Text.Length;
            richTextSCWork.ScrollToCaret();

            sc_TotalWork++;
        }

        /// <summary>
        /// Create PDF and rename the filename automatically
        /// </summary>
        /// <param name="doInfo"></param>
        /// <returns>Full name of the pdf file - need to delete if exist</returns>
        private string SC_CreatePdf(DOInfo doInfo)
        {
            String fullPdfName = SC_CreatePdfFileName(doInfo);
            SC_CheckFileExistAndConfirmDelete(fullPdfName);

            return fullPdfName;
        }

        private void SC_CheckFileExistAndConfirmDelete(string fullFileName)
        {
            // When the file exists the user must confirm. Yes deletes it, and a failed delete is
            // only logged. No throws so the caller stops before writing.
            if (File.Exists(fullFileName))
            {
                string message = "File already exist. Do you want to delete existing?" +
                                 "\n\n" + fullFileName;

                string caption = "File exist - Delete confirmation";
                WriteStatus("File already exist - Confirm to delete - " + fullFileName, Color.Red, true);
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                MessageBoxIcon icon = MessageBoxIcon.Question;

                DialogResult result = MessageBox.Show(message, caption, buttons, icon);

                if (result == DialogResult.Yes)
                {
                    try
                    {
                        File.Delete(fullFileName);
                        WriteStatus(" --> !!! File deleted !!!", Color.Red, false);
                    }
                    catch (Exception ex)
                    {
                        WriteError(ex.Message);
                    }
                }
                else
                {
                    WriteStatus(" --> choose not to delete.", false);
                    throw new Exception("Cancel to create PDF. File already exist. Operation stopped!");
                }
            }
        }

        /// <summary>
        /// A found customer gives folder, company, four-digit year, customer, then "DO^date.pdf".
        /// NOT FOUND gives folder, NOT FOUND, today's date, then "company^DO^date.pdf".
        /// btnRPTCreate and the Not Found tab parse exactly these two layouts.
        /// </summary>
        private string SC_CreatePdfFileName(DOInfo doInfo)
        {
            string folderName = string.Empty;
            string fileName = string.Empty;
            if (doInfo.customer != "NOT FOUND")
            {
                folderName = Path.Combine(doInfo.folder, doInfo.company, doInfo.date.Substring(0, 4), doInfo.customer);
                // A DO number shorter than seven characters is taken as the short form and
                // expanded. Seven or more is used as typed.
                if (doInfo.doNo.Length < 7)
                {
                    fileName = SC_BuildFormalDONo(doInfo);
                }
                else
                {
                    fileName = doInfo.doNo;
                }
                fileName = fileName + "^" + doInfo.date + ".pdf";
            }
            else
            {
                // doInfo.customer is "NOT FOUND" in this branch, so that text becomes the folder
                // name. The day folder uses today's date, not the DO date.
                folderName = Path.Combine(doInfo.folder, doInfo.customer, DateTime.Now.ToString("yyyy-MM-dd"));
                if (doInfo.doNo.Length < 7)
                {
                    // The company is kept in the file name because the folder path no longer holds
                    // it.
                    fileName = doInfo.company + "^" + SC_BuildFormalDONo(doInfo) + "^" + doInfo.date + ".pdf";
                }
                else
                {
                    fileName = doInfo.company + "^" + doInfo.doNo + "^" + doInfo.date + ".pdf";
                }
                // Logged without a dialog so the rename loop is not interrupted.
                WriteError("Data NOT FOUND " + fileName, false);
            }
            // Creates every missing level of the path; existing folders are left as they are.
            Directory.CreateDirectory(folderName);

            string fullPdfName = Path.Combine(folderName, fileName);
            WriteStatus(fullPdfName, false);

            return fullPdfName;
        }

        /// <summary>
        /// Prefixes the two-digit year from a yyyy-MM-dd date and pads the number to five digits,
        /// the same rule txtSCSJ_TextChanged uses. DO "45" with a date in year 24 gives "24" +
        /// "000" + "45" = "2400045".
        /// </summary>
        private static string SC_BuildFormalDONo(DOInfo doInfo)
        {
            string rtnDONo = doInfo.date.Substring(2, 2);
            for (int i = doInfo.doNo.Length; i < 5; i++)
            {
                rtnDONo = rtnDONo + "0";
            }
            rtnDONo = rtnDONo + doInfo.doNo;

            return rtnDONo;
        }
        #endregion

        #endregion

        #region Tab Report

        /// <summary>
        /// Stores the chosen folder in app.ini right away; the report itself waits for Create
        /// Report.
        /// </summary>
        private void btnRPTBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtRPTFolder.Text = folderBrowserDialog.SelectedPath;
                    iniApp.WriteValue("Application", "FOLDER FOR REPORT", txtRPTFolder.Text);
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Reads every PDF under the report folder, takes company, DO number, date and customer
        /// from the folder and file names, counts pages with iTextSharp, then fills the grid. Every
        /// PDF must follow one of the two layouts built by SC_CreatePdfFileName, or the indexing
        /// throws and the catch ends the whole report.
        /// </summary>
        private void btnRPTCreate_Click(object sender, EventArgs e)
        {
            try
            {
                ResetStatus();
                WriteStatus("Create report... ");
                // Saving the folder before reading means RPT_LoadFromIni shows it next time even
                // if reading fails.
                iniApp.WriteValue("Application", "FOLDER FOR REPORT", txtRPTFolder.Text);
                dgvRPTReport.Rows.Clear();
                lblRPTTotal.Text = string.Empty;

                int totalPage = 0;
                // Includes subfolders, so the folder should be the archive root. The Excel report
                // saved here is .xlsx and is not picked up.
                var allPDFs = Directory.GetFiles(txtRPTFolder.Text, "*.pdf", SearchOption.AllDirectories);

                pbMain.Value = 0;
                pbMain.Maximum = allPDFs.Length;

                List<ReportPDF> listReport = new List<ReportPDF>();

                foreach (var pdf in allPDFs)
                {
                    pbMain.Value++;
                    WriteStatus(pbMain.Value + " - Read " + pdf);

                    ReportPDF report = new ReportPDF();

                    // The path is cut into its segments. Counting from the end, -1 is the file, -2
                    // its folder and so on.
                    string[] fullPath = pdf.Split(Path.DirectorySeparatorChar);
                    int fullPathLength = fullPath.Length;

                    // Only the text before the first dot is used as the file name.
                    string[] fileName = fullPath[fullPathLength - 1].Split('.');

                    string[] fileNameProp = fileName[0].Split('^');

                    // In the found layout, -3 is the year folder and never NOT FOUND, so company
                    // is at -4 and customer at -2. For "...\NOT
                    // FOUND\<day>\CMP1^2400123^<date>.pdf" the else branch reads company, DO and
                    // date from the name.
                    if (fullPath[fullPathLength - 3] != "NOT FOUND")
                    {
                        report.company  = fullPath[fullPathLength - 4];
                        report.doNo     = fileNameProp[0];
                        report.date     = fileNameProp[1];
                        report.customer = fullPath[fullPathLength - 2];
                    }
                    else
                    {
                        // The customer is taken as NOT FOUND, the segment at -3.
                        report.company  = fileNameProp[0];
                        report.doNo     = fileNameProp[1];
                        report.date     = fileNameProp[2];
                        report.customer = fullPath[fullPathLength - 3];
                    }

                    // The reader is disposed after counting, so the file is not held open while
                    // the report runs.
                    PdfReader pdfReader = new PdfReader(pdf);
                    report.totalPage = pdfReader.NumberOfPages;
                    totalPage = totalPage + report.totalPage;
                    pdfReader.Dispose();

                    // Uses the file system creation time, which a copied file sets to when it was
                    // copied.
                    report.dateCreated = File.GetCreationTime(pdf);

                    listReport.Add(report);
                }

                // A second pass fills the grid. The columns must stay in the order RPT_Excel reads
                // back by index.
                pbMain.Value = 0;
                pbMain.Maximum = listReport.Count();
                foreach (ReportPDF rep in listReport)
                {
                    pbMain.Value++;
                    dgvRPTReport.Rows.Add(
                        rep.company,
                        rep.doNo,
                        rep.customer,
                        rep.date,
                        rep.totalPage.ToString(),
                        rep.dateCreated.ToString("yyyy-MM-dd")
                        );
                }

                // Files are counted from allPDFs. Reaching this line means every PDF was read, so
                // it equals the number of grid rows.
                lblRPTTotal.Text = "Total " + allPDFs.Count().ToString() + " files | " +
                                               totalPage.ToString() + " pages";

                WriteStatus("Total " + allPDFs.Count().ToString() + " files | " +
                                               totalPage.ToString() + " pages");
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        private void btnRPTExcel_Click(object sender, EventArgs e)
        {
            try
            {
                RPT_Excel();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        private void RPT_LoadFromIni()
        {
            txtRPTFolder.Text = iniApp.GetEntryValue("Application", "FOLDER FOR REPORT");
        }

        /// <summary>
        /// Builds the Excel report from the grid, not from disk, so grid edits carry over. Rows
        /// without a company, such as the blank new row, are skipped. Page and date cells must
        /// parse, or the Excel step stops in its handler.
        /// </summary>
        private void RPT_Excel()
        {
            try
            {
                WriteStatus("Start creating Excel... ");

                //adjust PDF report
                List<ReportPDF> listReport = new List<ReportPDF>();
                foreach (DataGridViewRow dgvRow in dgvRPTReport.Rows)
                {
                    ReportPDF pdfReport = new ReportPDF();
                    if (dgvRow.Cells[0].Value != null)
                    {
                        pdfReport.company       = dgvRow.Cells[0].Value.ToString();
                        pdfReport.doNo          = dgvRow.Cells[1].Value.ToString();
                        pdfReport.customer      = dgvRow.Cells[2].Value.ToString();
                        pdfReport.date          = dgvRow.Cells[3].Value.ToString();
                        pdfReport.totalPage     = int.Parse(dgvRow.Cells[4].Value.ToString());
                        pdfReport.dateCreated   = DateTime.Parse(dgvRow.Cells[5].Value.ToString());
                        listReport.Add(pdfReport);
                    }
                }
                // OrderBy is a stable sort, so ordering by DO number and then by company gives
                // rows grouped by company with DO numbers ascending inside each group.
                listReport = listReport.OrderBy(o => o.doNo).OrderBy(o => o.company).ToList();

                if (listReport.Count>0)
                {
                    // Starts an Excel instance through COM interop, so Excel must be installed on
                    // the machine. A report with no rows never starts Excel.
                    Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel.Workbooks books = app.Workbooks;
                    Microsoft.Office.Interop.Excel.Workbook book = books.Add();

                    // The new workbook's active sheet receives the data.
                    Microsoft.Office.Interop.Excel.Worksheet sheet1 = (Microsoft.Office.Interop.Excel.Worksheet)app.ActiveSheet;

                    //add header
                    sheet1.Cells[1, "A"] = "No";
                    sheet1.Cells[1, "B"] = "Company";
                    sheet1.Cells[1, "C"] = "DO No";
                    sheet1.Cells[1, "D"] = "Customer";
                    sheet1.Cells[1, "E"] = "DO Date";
                    sheet1.Cells[1, "F"] = "Page";
                    sheet1.Cells[1, "G"] = "Date Create";
                    // Header row 1 is bold; data begins at row 2.
                    sheet1.Range["A1", "G1"].EntireRow.Font.Bold = true;

                    sheet1.Columns[1].ColumnWidth = 5;
                    sheet1.Columns[2].ColumnWidth = 30;
                    sheet1.Columns[3].ColumnWidth = 15;
                    sheet1.Columns[4].ColumnWidth = 50;
                    sheet1.Columns[5].ColumnWidth = 10;
                    sheet1.Columns[6].ColumnWidth = 5;
                    sheet1.Columns[7].ColumnWidth = 10;

                    //add value
                    pbMain.Value = 0;
                    // iXL tracks the sheet row. It starts on the header, so the first data row is
                    // 2 and the last is the row count plus 1. The alignment ranges below use that
                    // last row.
                    int iXL = 1;
                    foreach (ReportPDF repPDF in listReport)
                    {
                        iXL++;
                        pbMain.Value++;
                        // The No column reuses pbMain.Value as a running count, 1, 2, 3 in step
                        // with the rows.
                        sheet1.Cells[iXL, "A"] = pbMain.Value.ToString();
                        sheet1.Cells[iXL, "B"] = repPDF.company;
                        sheet1.Cells[iXL, "C"] = repPDF.doNo;
                        sheet1.Cells[iXL, "D"] = repPDF.customer;
                        sheet1.Cells[iXL, "E"] = repPDF.date;
                        sheet1.Cells[iXL, "F"] = repPDF.totalPage;
                        sheet1.Cells[iXL, "G"] = repPDF.dateCreated;
                    }

                    //rata kanan column A dan F
                    sheet1.Range["A2", "A" + iXL.ToString()].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    // Numbers in columns A and F are aligned right from row 2 to the last data
                    // row.
                    sheet1.Range["F2", "F" + iXL.ToString()].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

                    //save

                    string tabelRekapName = "Report " + DateTime.Now.ToString("yyyy MMdd HHmmss") + ".xlsx";
                    // Saved into the report folder as "Report yyyy MMdd HHmmss.xlsx". The folder
                    // is created if missing.
                    string tabelRekapFolder = txtRPTFolder.Text;
                    if (!Directory.Exists(tabelRekapFolder))
                    {
                        Directory.CreateDirectory(tabelRekapFolder);
                    }

                    string tabelRekapFull = Path.Combine(tabelRekapFolder, tabelRekapName);
                    // xlOpenXMLWorkbook matches the .xlsx extension of the name.
                    book.SaveAs(tabelRekapFull, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    book.Close(Type.Missing, Type.Missing, Type.Missing);
                    // Closing the workbook and quitting ends the Excel instance started above.
                    app.Quit();

                    WriteStatus("Excel report is saved to " + tabelRekapFull);
                }
                else
                {
                    WriteStatus("Excel is not created.");
                }
            }
            catch (Exception ex)
            {
                WriteError("Creating Excel - " + ex.Message);
            }
        }
        #endregion

        #region Tab Rename
        /// <summary>
        /// Sets the folder the rename reads from; it is not saved to app.ini.
        /// </summary>
        private void btnRENSource_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtRENSource.Text = folderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        private void btnRENDestination_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtRENDestination.Text = folderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Copies each PDF under the source folder to the archive layout of SC_CreatePdfFileName,
        /// using company, date and DO number taken from its path and the customer found in
        /// master.db. Sources are left in place. A failure on one file is logged without a dialog
        /// and the loop goes on.
        /// </summary>
        private void btnRENDoRename(object sender, EventArgs e)
        {
            try
            {
                WriteStatus("Start to rename");
                var allPDFs = Directory.GetFiles(txtRENSource.Text, "*.pdf", SearchOption.AllDirectories);

                foreach (var pdf in allPDFs)
                {
                    WriteStatus("Copy file " );

                    // Splitting on both the path separator and '.' expects ...\company\date\doNo.pdf.
                    // The last four tokens are then company, date, doNo and "pdf". A dot anywhere in
                    // a folder name shifts these tokens.
                    string[] fileData = pdf.Split(Path.DirectorySeparatorChar,'.');

                    // Splitting on both separators puts "pdf" last. Fewer than five tokens means
                    // the path is too short to hold company, date and DO number.
                    int fileSplitDataTotal = fileData.Length;

                    if (fileSplitDataTotal > 4)
                    {
                        DOInfo doInfo = new DOInfo();
                        doInfo.company  = fileData[fileSplitDataTotal-4];
                        doInfo.date     = fileData[fileSplitDataTotal-3];
                        doInfo.doNo     = fileData[fileSplitDataTotal-2];
                        doInfo.folder   = txtRENDestination.Text;

                        // Needs the list loaded by the Rename menu. With no match the copy goes
                        // under NOT FOUND.
                        DBDO doDb = dbDOPublicList.Find(x => x.company == doInfo.company && x.doNo == doInfo.doNo);
                        if (doDb != null)
                        {
                            doInfo.customer = doDb.customer;
                        }
                        else
                        {
                            doInfo.customer = "NOT FOUND";
                        }

                        String fullpdfname = String.Empty;

                        try
                        {
                            // A refusal to replace an existing target throws here and is logged,
                            // so that file is skipped.
                            fullpdfname = SC_CreatePdf(doInfo);
                            WriteStatus(" --> " + fullpdfname, false);
                            // overwrite is false; SC_CreatePdf has already removed any existing
                            // target the user agreed to replace.
                            File.Copy(pdf, fullpdfname, false);
                            WriteStatus("  [ OK ]", false);

                        }
                        catch (Exception ex)
                        {
                            WriteError(ex.Message + " - " + fullpdfname , false);
                        }

                    }

                }
                WriteStatus("End of renaming process");
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every PDF under the source folder whose name holds no caret, meaning one not in
        /// the renamed "DO^date" or "company^DO^date" form. "scan 1.pdf" is deleted, while
        /// "2400123^&lt;date&gt;.pdf" is kept.
        /// </summary>
        private void btnRENDeleteWrong_Click(object sender, EventArgs e)
        {
            try
            {
                WriteStatus("Start to delete");
                var allPDFs = Directory.GetFiles(txtRENSource.Text, "*.pdf", SearchOption.AllDirectories);

                foreach (var pdf in allPDFs)
                {
                    WriteStatus("Checking file " + pdf );

                    // Because dots split too, only the text between the last dot before "pdf" and
                    // the previous dot or separator is checked for a caret.
                    string[] fileData = pdf.Split(Path.DirectorySeparatorChar, '.');

                    int totalData = fileData.Length;

                    string[] fileNameProp = fileData[totalData-2].Split('^');
                    int fileNameTotalData = fileNameProp.Length;

                    // A single part means no caret was found, and the file is deleted without
                    // asking.
                    if (fileNameTotalData == 1)
                    {
                        File.Delete(pdf);
                        WriteStatus("  [ DELETE ]", false);
                    }
                }
                WriteStatus("End of renaming process");
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }


        #endregion

        #region Menu Setting

        /// <summary>
        /// Saves the Import tab's file, row range and column letters as app.ini defaults;
        /// IMP_LoadFromIni reads them back.
        /// </summary>
        private void btnMasterSave_Click(object sender, EventArgs e)
        {
            try
            {
                iniApp.WriteValue("Application", "EXCEL FILE IMPORT", txtDBExcel.Text.Trim());
                iniApp.WriteValue("Application", "EXCEL START ROW", txtDBStart.Text.Trim());
                iniApp.WriteValue("Application", "EXCEL END ROW", txtDBEnd.Text.Trim());
                iniApp.WriteValue("Application", "EXCEL DELIVERY NUMBER ROW", txtDBDeliveryNo.Text.Trim());
                iniApp.WriteValue("Application", "EXCEL CUSTOMER NAME ROW", txtDBCustName.Text.Trim());
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Discards unsaved edits on the Import tab and shows the values from app.ini again.
        /// </summary>
        private void btnMasterRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                IMP_LoadFromIni();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }
        #endregion

        #region Not Found
        /// <summary>
        /// Stores the chosen archive root in app.ini and lists the PDFs under its NOT FOUND folder.
        /// </summary>
        private void btnNFBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtNFFolder.Text = folderBrowserDialog.SelectedPath;
                    iniApp.WriteValue("Application", "NOT FOUND FOLDER", txtNFFolder.Text);
                    NF_LoadNotFoundFiles();
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }
        #endregion

        #region Models
        /// <summary>
        /// Lists every PDF under NOT FOUND in the chosen folder. The first grid column holds the
        /// name of the folder directly holding each file, which is the day folder in
        /// SC_CreatePdfFileName's layout. A missing NOT FOUND folder throws.
        /// </summary>
        private void NF_LoadNotFoundFiles()
        {
            WriteStatus("Load all Not Found PDF Files");
            DirectoryInfo folder = new DirectoryInfo(Path.Combine(txtNFFolder.Text,"NOT FOUND"));
            FileInfo[] files = folder.GetFiles("*.pdf", SearchOption.AllDirectories);

            dgvNFFile.Rows.Clear();
            foreach (FileInfo file in files)
            {
                // Only the last path segment is kept. dgvNFFile_CellEnter rebuilds the path as
                // root, NOT FOUND, that segment and the file name, so files nested deeper cannot
                // be opened from the grid.
                string[] folderFile = file.DirectoryName.Split(Path.DirectorySeparatorChar);
                dgvNFFile.Rows.Add(folderFile[folderFile.Length - 1], file.Name);
            }
            WriteStatus("Get " + files.Count().ToString()+ " files");
        }
        #endregion
        /// <summary>
        /// Pressing Enter in the folder box reloads the list without saving the folder to app.ini.
        /// </summary>
        private void txtNFFolder_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    NF_LoadNotFoundFiles();
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        private void scNotFound_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                AdjustComponentSize();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Fills the rename fields from the selected file name and opens the file in the viewer.
        /// The name must split into company, DO number and date, and the date must parse. The
        /// customer comes from master.db and is null, showing as empty, when not found.
        /// </summary>
        private void dgvNFFile_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row = dgvNFFile.CurrentRow.Index;
                // Splitting on '^' and '.' with empty parts removed: "CMP1^2400123^<date>.pdf"
                // gives company, DO number, date and "pdf".
                string[] colData = dgvNFFile.Rows[row].Cells[1].Value.ToString().Split(new char[] { '^', '.' }, StringSplitOptions.RemoveEmptyEntries);
                DOInfo doInfo = new DOInfo();

                doInfo.company = colData[0];
                doInfo.doNo = colData[1];
                doInfo.date = colData[2];

                doInfo.customer = (from x in dbDOPublicList
                                   where x.company == doInfo.company && x.doNo == doInfo.doNo
                                   select x.customer).FirstOrDefault();

                txtNFCompany.Text = doInfo.company;
                txtNFDONo.Text = doInfo.doNo;
                // DateTime.Parse uses the current culture; the yyyy-MM-dd text written by
                // SC_CreatePdfFileName parses.
                dtpNFDODate.Value = DateTime.Parse(doInfo.date);
                txtNFCustomerName.Text = doInfo.customer;

                // Rebuilds the full path from the folder box and the two grid cells, so editing
                // the folder box after loading breaks this path.
                axAcroPDFNotFound.src = Path.Combine(txtNFFolder.Text, "NOT FOUND", 
                    dgvNFFile.Rows[row].Cells[0].Value.ToString(),
                    dgvNFFile.Rows[row].Cells[1].Value.ToString());
                axAcroPDFNotFound.gotoFirstPage();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected Not Found file to the found layout: root, company, year, customer,
        /// then "DO^date.pdf". The DO number is used as typed, without padding. It refuses an
        /// existing target, deletes the source after copying and reloads the list.
        /// </summary>
        private void btnNFRename_Click(object sender, EventArgs e)
        {
            try
            {
                DOInfo doInfo = new DOInfo();

                doInfo.company      = txtNFCompany.Text.Trim();
                doInfo.doNo         = txtNFDONo.Text.Trim();
                doInfo.date         = dtpNFDODate.Value.ToString("yyyy-MM-dd");
                doInfo.customer     = txtNFCustomerName.Text.Trim();

                // CurrentRow is null with no selection, which throws and is reported through
                // WriteError.
                int row = dgvNFFile.CurrentRow.Index;
                string srcFile      = Path.Combine(txtNFFolder.Text.Trim(), "NOT FOUND", 
                    dgvNFFile.Rows[row].Cells[0].Value.ToString(),
                    dgvNFFile.Rows[row].Cells[1].Value.ToString());

                // Path.Combine ignores an empty segment, so a blank customer puts the file
                // directly in the year folder.
                string dstFileFolder = Path.Combine(txtNFFolder.Text.Trim(), doInfo.company, doInfo.date.Substring(0, 4), doInfo.customer);
                string dstFileName = Path.Combine(dstFileFolder, doInfo.doNo + "^" + doInfo.date + ".pdf");

                WriteStatus("Copy: " + srcFile + " --> " + dstFileName);
                Directory.CreateDirectory(dstFileFolder);

                // The target is never overwritten here. An existing file throws below and the
                // source stays.
                if (!File.Exists(dstFileName))
                {
                    File.Copy(srcFile, dstFileName, false);

                    int deletedCount = 0;
                    // Deletes until the source no longer exists, logging each attempt. A delete
                    // that throws ends in the catch with the copy already made.
                    while (File.Exists(srcFile))
                    {
                        deletedCount++;
                        File.Delete(srcFile);
                        WriteStatus("[ "+ deletedCount.ToString() + " ] - Delete file source " + srcFile);
                    }
                    NF_LoadNotFoundFiles();
                }
                else
                {
                    throw new Exception("File aready exists " + dstFileName);
                }

            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Reloads master.db so customer lookups see rows added by a later import.
        /// </summary>
        private void btnNFLoadDB_Click(object sender, EventArgs e)
        {
            try
            {
                SC_LoadDB();                
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }
        }
    }
}
