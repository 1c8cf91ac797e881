using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZnDatabaseConnection.ZnPub
{
    /// <summary>
    /// Reads and writes ini files beside the program. A first argument that names an .ini file
    /// reads that file's keys outside any section; any other first argument is a section of
    /// dbconfig.ini.
    /// </summary>
    public class ZnIniRw
    {
        public const string DefaultFile = "dbconfig.ini";

        public string IniReadN(string section, string key)
        {
            string file = FileOf(ref section);
            var lines = Read(file);
            int i = Find(lines, section, key, out _);
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        public void IniWriteN(string section, string key, bool value)
        {
            IniWriteN(section, key, value.ToString());
        }

        public void IniWriteN(string section, string key, string value)
        {
            string file = FileOf(ref section);
            var lines = Read(file);
            int i = Find(lines, section, key, out int end);
            string line = key + "=" + value;
            if (i >= 0)
            {
                lines[i] = line;
            }
            else if (end >= 0)
            {
                lines.Insert(end, line);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(file, lines, Encoding.UTF8);
        }

        private static string FileOf(ref string section)
        {
            string name = DefaultFile;
            if (section.EndsWith(".ini", StringComparison.OrdinalIgnoreCase))
            {
                name = section;
                section = "";
            }
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        private static List<string> Read(string file)
        {
            return File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>Index of the key's line in the section, or -1; end is where the section's lines end.</summary>
        private static int Find(List<string> lines, string section, string key, out int end)
        {
            string current = "";
            end = section == "" ? 0 : -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    current = s.Substring(1, s.Length - 2).Trim();
                    continue;
                }
                if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                end = i + 1;
                int eq = s.IndexOf('=');
                if (eq > 0 && string.Equals(s.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            if (end < 0)
            {
                for (int i = 0; i < lines.Count; i++)
                {
                    if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                    {
                        end = i + 1;
                    }
                }
            }
            return -1;
        }
    }
}
