/*
 * Reads and edits an ini file by loading all its lines on every call, so no state is cached and
 * outside edits are seen. FindSection and FindKey give line indexes (-1 when missing) that
 * ReadValue reads from and Writue replaces at or inserts next to. A missing file acts as an empty
 * one.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MyProject
{
    /// <summary>
    /// A UTF-8 ini file of [section] headers and key=value lines. Writing keeps every other line.
    /// </summary>
    public class Ini
    {
        private readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The value of key in section, or "" when either is missing.
        /// </summary>
        public string ReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key);
            // Only the first '=' splits the line, so "a = b=c" gives "b=c".
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets key in section, adding the key, the section or the file when missing.
        /// </summary>
        public void Writue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            string line = key + "=" + value;
            int i = FindKey(lines, section, key);
            if (i >= 0)
            {
                // The whole line is rewritten, so spacing around the original '=' is not kept.
                lines[i] = line;
            }
            else
            {
                int start = FindSection(lines, section);
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(line);
                }
                else
                {
                    // After the section's last non-blank line.
                    int end = start + 1;
                    // Trace for lines [a], x=1, a blank line, [b]: end becomes 2 at x=1 and stays
                    // 2 at the blank line, and the scan stops at [b]. The new key goes at index 2,
                    // which keeps the blank line before [b].
                    for (int j = start + 1; j < lines.Count && !IsSection(lines[j]); j++)
                    {
                        if (lines[j].Trim().Length > 0)
                        {
                            end = j + 1;
                        }
                    }
                    lines.Insert(end, line);
                }
            }
            // Written without a BOM. ReadLines' UTF-8 reader reads files with or without one.
            File.WriteAllLines(path, lines, new UTF8Encoding(false));
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Spaces inside the brackets are ignored, so "[ name ]" matches "name". If a
                // section appears twice, only the first is used.
                if (IsSection(lines[i]) && lines[i].Trim().Trim('[', ']').Trim() == section)
                {
                    return i;
                }
            }
            return -1;
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            int start = FindSection(lines, section);
            if (start < 0)
            {
                return -1;
            }
            for (int i = start + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines with no key before the '='. Keys are compared
                // case-sensitively, and the first match wins.
                if (eq > 0 && lines[i].Substring(0, eq).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
