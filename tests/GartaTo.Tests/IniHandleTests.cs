/*
 * Checks that IniHandle reads and writes plain INI text, each test against its own temporary file
 * that is deleted afterwards.
 */
using System;
using System.IO;
using INI;
using Xunit;

namespace GartaTo.Tests
{
    public class IniHandleTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a different file name.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "GartaToIni_" + Guid.NewGuid().ToString("N") + ".ini");

        public void Dispose()
        {
            // File.Delete raises no error when the file was never created.
            File.Delete(path);
        }

        [Fact]
        public void MissingFileSectionAndKeyReadAsEmpty()
        {
            IniHandle ini = new IniHandle(path);
            Assert.Equal(string.Empty, ini.GetEntryValue("Application", "LOG"));
            Assert.Empty(ini.GetEntryNames("Application"));

            // Spaces around "=" are expected to be trimmed from both key and value.
            File.WriteAllText(path, "[Application]\nDOCUMENT SETTING = docs\nLOG=Log\n[Other]\nLOG=other\n");
            Assert.Equal("docs", ini.GetEntryValue("Application", "DOCUMENT SETTING"));
            Assert.Equal("other", ini.GetEntryValue("Other", "LOG"));
            Assert.Equal(new[] { "DOCUMENT SETTING", "LOG" }, ini.GetEntryNames("Application"));
            // Keys are matched case-sensitively: a lowercase key reads as empty.
            Assert.Equal(string.Empty, ini.GetEntryValue("Application", "document setting"));
            Assert.Equal(string.Empty, ini.GetEntryValue("Missing", "LOG"));
            Assert.Empty(ini.GetEntryNames("Missing"));
        }

        [Fact]
        public void WriteReplacesOrAddsOneEntryAndKeepsTheRest()
        {
            File.WriteAllText(path, "; settings\n[Application]\nLOG=Log\nFOLDER HO=HO\n\n[Other]\nLOG=other\n");
            IniHandle ini = new IniHandle(path);

            ini.WriteValue("Application", "LOG", "Logs");
            ini.WriteValue("Application", "RUN MODE", "LIGHT");
            ini.WriteValue("New", "KEY", "value");

            // An existing key is changed in place, a new key goes after its section's last entry
            // and before the blank line, a new section is appended at the end, and the comment
            // line is kept.
            Assert.Equal("; settings\n[Application]\nLOG=Logs\nFOLDER HO=HO\nRUN MODE=LIGHT\n\n[Other]\nLOG=other\n[New]\nKEY=value\n",
                File.ReadAllText(path));

            File.Delete(path);
            // Writing to a deleted file creates it again.
            ini.WriteValue("Application", "LOG", "Log");
            Assert.Equal("Log", ini.GetEntryValue("Application", "LOG"));
        }
    }
}
