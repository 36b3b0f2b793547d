/*
 * Groups the program's fixed values under nested classes: the app code and version, the Grid label
 * strings, ini file, section and key names, DB field names, and four colors. Callers reach them by
 * full path, such as Constant.Ini.Key.MEMBER. All values except the colors are const strings, so
 * their text is copied into each place that uses them at compile time.
 */
using System;
using System.Drawing;

namespace GartaTo
{
    public class Constant
    {
        public class App
        {
            public const string CODE = "Renvalix.Renamer.3.Telvafen";
            public const string VERSION = "3.Telvafen.0.0";
        }

        /// <summary>
        /// Display strings grouped under Grid, each naming a config file, folder or data source.
        /// </summary>
        public class Grid
        {
            public const string APP_FOLDER = "Application Folder";
            public const string APP_CONFIG = "Application Config File";
            public const string DOC_TYPE = "Document Type Config File";
            public const string CUST_PATTERN = "Customer Pattern Config File";
            public const string MASTER_DB = "Master DB";
            public const string SOURCE_BUILD_IN = "Build In";
            public const string ARCHIVE = "Archive Folder";
            public const string INV_HOT_FOLDER = "Invoice - Hot Folder";
            public const string INV_GOOD_FOLDER = "Invoice - Good Folder";
            public const string INV_ERROR_FOLDER = "Invoice - Error Folder";
            public const string INV_BACKUP_FOLDER = "Invoice - Backup Folder";
        }

        /// <summary>
        /// Names needed to read ini settings: File holds file names, Section holds section names
        /// and Key holds key names.
        /// </summary>
        public class Ini
        {
            public class File
            {
                public const string APP = "app.ini";
                public const string CUST_CONFIG = "custconfig.ini";
                public const string DOC_TYPE = "doctype.ini";
            }

            /// <summary>
            /// The APP_ and DT_ prefixes mirror the APP and DOC_TYPE names in File.
            /// </summary>
            public class Section
            {
                public const string APP_APPLICATION = "Application";
                public const string DT_ARCHIVE = "Archive";
                public const string DT_INVOICING = "Invoicing";
                public const string DT_PPIB = "PPIB";
            }

            /// <summary>
            /// Key strings contain spaces, such as "RECEIPT BACK DAYS FILTER", so they must be
            /// passed exactly as written.
            /// </summary>
            public class Key {
                public const string ARCHIVE_FOLDER = "ARCHIVE FOLDER";
                public const string DOC_SET = "DOCUMENT SETTING";
                public const string MEMBER = "MEMBER";
                public const string PAT_SET = "PATTERN SETTING";
                public const string BACK_DAYS = "RECEIPT BACK DAYS FILTER";
            }

            /// <summary>
            /// Field names grouped under DB, several of them with spaces, such as "Invoice No".
            /// </summary>
            public class DB {
                public const string CUST_CODE = "Cust Code";
                public const string CUST_NAME = "Cust Name";
                public const string EXCEL = "Excel";
                public const string INV_DATE = "Invoice Date";
                public const string INV_NO = "Invoice No";
                public const string MASTER = "Master";
                public const string START = "Start";
                public const string PO_NO = "PO No";
            }
        }

        /// <summary>
        /// Color is a struct, so C# does not allow these to be const; they are plain static fields,
        /// set once when the class is first used. Each color has a paler base value and a stronger
        /// _UPDATED value.
        /// </summary>
        public class Clr
        {
            public static Color WEB = Color.LightCyan;
            public static Color WEB_UPDATED = Color.Aqua;
            public static Color EMAIL = Color.LightGoldenrodYellow;
            public static Color EMAIL_UPDATED = Color.Yellow;
        }
    }
}
