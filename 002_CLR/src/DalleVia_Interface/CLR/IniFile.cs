/*
 * Reads and writes INI key=value entries by rescanning the whole file as UTF-8 on every call.
 * Section names and keys match case-insensitively after trimming, and the first matching key wins.
 * The instance methods bind a file name and convert with the invariant culture, falling back to
 * the caller's default when the key is missing or the text does not parse. Writes rewrite the
 * whole file as UTF-8 without a byte-order mark.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Reads and writes INI files (managed code: Mono has no kernel32 Get/WritePrivateProfileString).
    /// A missing key or a value that does not convert gives the default.
    /// </summary>
    public class IniFile
    {
        private string FileName;

        public IniFile(string FileName)
        {
            this.FileName = FileName;
        }

        public void ReadInt(string section, string key, int def, out int value)
        {
            // GetValue trims, so " 12 " gives 12. A missing key yields null, which TryParse
            // rejects, so def is used; "1.5" or hex also gives def.
            if (!int.TryParse(GetValue(section, key, null, FileName), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)) value = def;
        }

        public void ReadDouble(string section, string key, double def, out double value)
        {
            // NumberStyles.Float accepts "-2.5" and "1e-3" but no thousands separators, so
            // "1,000.5" gives def.
            if (!double.TryParse(GetValue(section, key, null, FileName), NumberStyles.Float, CultureInfo.InvariantCulture, out value)) value = def;
        }

        /// <summary>
        /// Takes 1/0 and True/False.
        /// </summary>
        public void ReadBool(string section, string key, bool def, out bool value)
        {
            string v = GetValue(section, key, null, FileName);
            // "1" and "0" are checked first because bool.TryParse takes only true/false in any
            // letter case. Any other text, or null, leaves def.
            if (v == "1" || v == "0") value = v == "1";
            else if (!bool.TryParse(v, out value)) value = def;
        }

        public void ReadString(string section, string key, string def, out string value)
        {
            // Unlike the other readers, an empty value such as "key=" returns "" rather than def.
            value = GetValue(section, key, def, FileName);
        }

        public void WriteInt(string section, string key, int value)
        {
            SetValue(section, key, value.ToString(CultureInfo.InvariantCulture), FileName);
        }

        public void WriteString(string section, string key, string value)
        {
            SetValue(section, key, value, FileName);
        }

        /// <summary>
        /// Value of key under [section], or def when there is none.
        /// </summary>
        public static string GetValue(string section, string key, string def, string fileName)
        {
            if (!File.Exists(fileName)) return def;
            string cur = null;
            foreach (string raw in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string line = raw.Trim();
                // A key needs at least one character before the first '=', so "=x" is ignored. The
                // value is everything after the first '=', trimmed, so "a=b=c" gives "b=c". Lines
                // before the first header have no section.
                if (line.StartsWith("[") && line.EndsWith("]"))
                    cur = line.Substring(1, line.Length - 2).Trim();
                else if (string.Equals(cur, section, StringComparison.OrdinalIgnoreCase) && line.IndexOf('=') > 0
                    && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            // Also reached when the file exists but has no such section or key.
            return def;
        }

        /// <summary>
        /// Writes the value of key under [section], adding the section or key when missing.
        /// </summary>
        public static void SetValue(string section, string key, string value, string fileName)
        {
            // The first matching key in the section is replaced in place and written at once.
            // Otherwise the new line goes after the section's last non-blank line.
            List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName, Encoding.UTF8)) : new List<string>();
            string cur = null;
            int end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    cur = line.Substring(1, line.Length - 2).Trim();
                    // end starts just below the header, so an empty section gets the key right
                    // under it. A later header with the same name moves end there.
                    if (string.Equals(cur, section, StringComparison.OrdinalIgnoreCase)) end = i + 1;
                }
                else if (string.Equals(cur, section, StringComparison.OrdinalIgnoreCase))
                {
                    if (line.IndexOf('=') > 0 && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The rewritten line takes the caller's key spelling and drops any spacing
                        // around '='.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(fileName, lines.ToArray(), new UTF8Encoding(false));
                        return;
                    }
                    // Blank lines don't move end, so a new key lands above them. With [A], a=1, a
                    // blank line, then [B], end is 2 and the key goes in before the blank.
                    if (line.Length > 0) end = i + 1;
                }
            }
            if (end < 0)
            {
                // A missing section is appended at the end of the file, with the key directly
                // after it.
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            lines.Insert(end, key + "=" + value);
            string dir = Path.GetDirectoryName(fileName);
            // The folder is created only on this path; replacing a key means the file already
            // existed.
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllLines(fileName, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
