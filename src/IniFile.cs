using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DimensioningTool
{
    /// <summary>
    /// INI ファイルの読み書き。Windows のプロファイル API は Mono に無いため、テキストとして直接扱う。
    /// </summary>
    public class IniFile
    {
        public string Path { get; }

        public IniFile(string path)
        {
            Path = path;
        }

        /// <summary>
        /// A missing file, section or key gives defaultValue. Sections and keys match without
        /// regard to case, as the profile API does.
        /// </summary>
        public string Read(string section, string key, string defaultValue)
        {
            foreach (var entry in Entries(section))
            {
                if (Same(entry.Key, key)) return entry.Value;
            }
            return defaultValue;
        }

        /// <summary>
        /// Creates the file, the section or the key as needed and replaces the key's value; every
        /// other line is kept as it was.
        /// </summary>
        public void Write(string section, string key, string value)
        {
            List<string> lines = File.Exists(Path) ? File.ReadAllLines(Path, Encoding.UTF8).ToList() : new List<string>();
            int start = lines.FindIndex(l => Same(SectionOf(l), section));
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            int end = start + 1;
            while (end < lines.Count && SectionOf(lines[end]) == null) end++;
            int at = lines.FindIndex(start + 1, end - start - 1, l => Same(KeyOf(l), key));
            if (at >= 0)
            {
                lines[at] = key + "=" + value;
            }
            else
            {
                // A new key goes after the section's last line, before any blank lines that close it.
                while (end > start + 1 && lines[end - 1].Trim().Length == 0) end--;
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(Path, lines, Encoding.UTF8);
        }

        public string[] GetKeys(string section)
        {
            return Entries(section).Select(e => e.Key).ToArray();
        }

        private IEnumerable<KeyValuePair<string, string>> Entries(string section)
        {
            if (!File.Exists(Path)) yield break;
            bool inSection = false;
            foreach (string line in File.ReadAllLines(Path, Encoding.UTF8))
            {
                string name = SectionOf(line);
                if (name != null)
                {
                    inSection = Same(name, section);
                    continue;
                }
                string key = KeyOf(line);
                if (inSection && key != null)
                {
                    string text = line.Trim();
                    yield return new KeyValuePair<string, string>(key, text.Substring(text.IndexOf('=') + 1).Trim());
                }
            }
        }

        private static string SectionOf(string line)
        {
            string text = line.Trim();
            return text.StartsWith("[") && text.EndsWith("]") ? text.Substring(1, text.Length - 2).Trim() : null;
        }

        /// <summary>
        /// The key of a "key=value" line; null for a comment (;) or a line without one.
        /// </summary>
        private static string KeyOf(string line)
        {
            string text = line.Trim();
            int eq = text.IndexOf('=');
            return eq > 0 && !text.StartsWith(";") ? text.Substring(0, eq).Trim() : null;
        }

        private static bool Same(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
