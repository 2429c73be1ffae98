using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IMS.BaseClass
{
    /// <summary>
    /// 读写INI配置文件
    /// </summary>
    public class MyIni
    {
        public string IniFilePath { get; set; }

        /// <summary>
        /// 读取节点下的键值，无此键时返回默认值，结果最长size-1个字符
        /// </summary>
        public string GetIniString(string section, string key, string defaultValue, int size)
        {
            // A missing file, section or key leaves the default.
            string strValue = defaultValue;
            string strSection = null;
            if (File.Exists(IniFilePath))
            {
                foreach (string line in File.ReadAllLines(IniFilePath, Encoding.UTF8))
                {
                    string s = line.Trim();
                    if (s.StartsWith("[") && s.EndsWith("]"))
                    {
                        // Keys before the first header belong to no section.
                        strSection = s.Substring(1, s.Length - 2).Trim();
                    }
                    else if (string.Equals(strSection, section, StringComparison.OrdinalIgnoreCase) && s.IndexOf('=') > 0
                        && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        strValue = s.Substring(s.IndexOf('=') + 1).Trim();
                        break;
                    }
                }
            }
            // At most size-1 characters are kept: size 10 cuts an 11-character value to 9. Size
            // must be at least 1.
            return strValue.Length > size - 1 ? strValue.Substring(0, size - 1) : strValue;
        }

        /// <summary>
        /// 写入节点下的键值，无此节点或键时新增
        /// </summary>
        public void WriteIniString(string section, string key, string value)
        {
            // The whole file is rewritten in UTF-8 on every write.
            List<string> lines = File.Exists(IniFilePath) ? new List<string>(File.ReadAllLines(IniFilePath, Encoding.UTF8)) : new List<string>();
            int iSection = -1, iEnd = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    // The next header ends the found section; the new key goes before it.
                    if (iSection >= 0)
                    {
                        iEnd = i;
                        break;
                    }
                    if (string.Equals(s.Substring(1, s.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        iSection = i;
                    }
                }
                else if (iSection >= 0 && s.IndexOf('=') > 0 && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // The whole line is replaced, so any spacing around '=' is lost.
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(IniFilePath, lines.ToArray(), Encoding.UTF8);
                    return;
                }
            }
            if (iSection < 0)
            {
                // A missing section is appended at the end of the file.
                lines.Add("[" + section + "]");
                iEnd = lines.Count;
            }
            lines.Insert(iEnd, key + "=" + value);
            File.WriteAllLines(IniFilePath, lines.ToArray(), Encoding.UTF8);
        }
    }
}
