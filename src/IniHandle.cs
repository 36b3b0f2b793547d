using System;
using System.Collections.Generic;
using System.IO;

namespace INI
{
    /// <summary>
    /// Reads and writes one ini file: "[section]" lines and "key=value" lines. Section and key
    /// names are matched exactly as written (they may hold spaces). A missing file, section or
    /// key reads as empty. The file is read again on every call, so edits made elsewhere are seen.
    /// </summary>
    public class IniHandle
    {
        private string path;

        public IniHandle(string path)
        {
            this.path = path;
        }

        public string GetEntryValue(string section, string key)
        {
            foreach (KeyValuePair<string, string> entry in GetEntries(section))
            {
                if (entry.Key == key) return entry.Value;
            }
            return string.Empty;
        }

        public string[] GetEntryNames(string section)
        {
            List<string> names = new List<string>();
            foreach (KeyValuePair<string, string> entry in GetEntries(section))
            {
                names.Add(entry.Key);
            }
            return names.ToArray();
        }

        /// <summary>
        /// Replaces the key's line in its section, or adds it at the end of the section (and the
        /// section at the end of the file). Every other line is kept as it was.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>(ReadLines());
            string newLine = key + "=" + value;
            string current = null;
            int sectionEnd = -1;

            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (IsSection(line))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    if (current == section) sectionEnd = i;
                    continue;
                }
                if (current != section || line.Length == 0) continue;

                int equal = line.IndexOf('=');
                if (equal > 0 && line.Substring(0, equal).Trim() == key)
                {
                    lines[i] = newLine;
                    File.WriteAllLines(path, lines);
                    return;
                }
                sectionEnd = i;
            }

            if (sectionEnd >= 0)
            {
                lines.Insert(sectionEnd + 1, newLine);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(newLine);
            }
            File.WriteAllLines(path, lines);
        }

        private List<KeyValuePair<string, string>> GetEntries(string section)
        {
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            string current = null;

            foreach (string raw in ReadLines())
            {
                string line = raw.Trim();
                if (IsSection(line))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }

                int equal = line.IndexOf('=');
                if (current == section && equal > 0)
                {
                    entries.Add(new KeyValuePair<string, string>(line.Substring(0, equal).Trim(), line.Substring(equal + 1).Trim()));
                }
            }
            return entries;
        }

        private string[] ReadLines()
        {
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        private static bool IsSection(string line)
        {
            return line.StartsWith("[") && line.EndsWith("]");
        }
    }
}
