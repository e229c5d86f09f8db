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
        private string _fileName;

        public IniFiles(string fileName)
        {
            _fileName = fileName;
            if (!File.Exists(_fileName))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_fileName)));
                File.WriteAllText(_fileName, string.Empty, Encoding.Default);
            }
        }

        /// <summary>
        /// 读取键值，文件、节或键不存在时返回默认值
        /// </summary>
        public string ReadString(string section, string key, string defaultValue)
        {
            string curSection = null;
            foreach (string line in File.ReadAllLines(_fileName, Encoding.Default))
            {
                string s = line.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    curSection = s.Substring(1, s.Length - 2).Trim();
                }
                else if (string.Equals(curSection, section, StringComparison.OrdinalIgnoreCase) && s.Contains("="))
                {
                    int pos = s.IndexOf('=');
                    if (string.Equals(s.Substring(0, pos).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return s.Substring(pos + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// 写入键值，文件或节不存在时创建
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = new List<string>(File.ReadAllLines(_fileName, Encoding.Default));
            int sectionLine = -1;
            int insertLine = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    if (sectionLine >= 0)
                    {
                        insertLine = i;
                        break;
                    }
                    if (string.Equals(s.Substring(1, s.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        sectionLine = i;
                    }
                }
                else if (sectionLine >= 0 && s.Contains("=")
                    && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(_fileName, lines.ToArray(), Encoding.Default);
                    return;
                }
            }
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                insertLine = lines.Count;
            }
            lines.Insert(insertLine, key + "=" + value);
            File.WriteAllLines(_fileName, lines.ToArray(), Encoding.Default);
        }
    }
}
