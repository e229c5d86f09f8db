using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MinoNix
{
    /// <summary>
    /// INI文件读写类（托管实现）
    /// </summary>
    public class IniFiles
    {
        /// <summary>
        /// The whole file is re-read on every ReadString and WriteString, so edits made outside
        /// this class are seen at once.
        /// </summary>
        private string _fileName;

        public IniFiles(string fileName)
        {
            _fileName = fileName;
            // Creating the folder and an empty file here means later reads never find the file
            // missing, unless it is deleted afterwards.
            if (!File.Exists(_fileName))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_fileName)));
                // Encoding.Default is the system ANSI code page on .NET Framework, and every read
                // and write here uses the same one.
                File.WriteAllText(_fileName, string.Empty, Encoding.Default);
            }
        }

        /// <summary>
        /// 读取键值，文件、节或键不存在时返回默认值
        /// </summary>
        public string ReadString(string section, string key, string defaultValue)
        {
            int sectionEnd;
            List<string> lines = new List<string>(File.ReadAllLines(_fileName, Encoding.Default));
            int keyLine = FindKey(lines, section, key, out sectionEnd);
            if (keyLine < 0)
            {
                return defaultValue;
            }
            // The value is everything after the first '=', trimmed, so "Language = CHS" reads as
            // "CHS".
            return lines[keyLine].Substring(lines[keyLine].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入键值，文件或节不存在时创建
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            int sectionEnd;
            List<string> lines = new List<string>(File.ReadAllLines(_fileName, Encoding.Default));
            int keyLine = FindKey(lines, section, key, out sectionEnd);
            if (keyLine >= 0)
            {
                // The whole line is replaced, so any spacing around '=' in the old line is lost.
                lines[keyLine] = key + "=" + value;
            }
            else if (sectionEnd >= 0)
            {
                // sectionEnd is the next section's header line, or the end of the file, so the new
                // key goes last in its section.
                lines.Insert(sectionEnd, key + "=" + value);
            }
            else
            {
                // An unknown section is appended at the end of the file.
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(_fileName, lines.ToArray(), Encoding.Default);
        }

        /// <summary>
        /// 查找节中键所在的行，没有时返回 -1；sectionEnd 为该节之后的行号（节不存在时为 -1）
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            // Section and key names match case-insensitively. Only the first matching section is
            // scanned, and the first matching key in it wins.
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    // Reaching another header after the wanted section ends the search with the
                    // key not found.
                    if (sectionEnd >= 0)
                    {
                        sectionEnd = i;
                        return -1;
                    }
                    if (string.Equals(s.Substring(1, s.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        // Until another header is seen, the section is taken to run to the end of
                        // the file.
                        sectionEnd = lines.Count;
                    }
                }
                else if (sectionEnd >= 0 && s.Contains("=")
                    && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
