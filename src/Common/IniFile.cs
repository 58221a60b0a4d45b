/*
 * Reads and writes key=value entries in Shift-JIS INI files. Every call rereads the whole file and
 * WriteString rewrites all of it, so nothing is cached between calls and edits made outside the
 * program are seen. Section and key names match without regard to case, and a key lookup stops at
 * the next section header. The first matching section and the first matching key win.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CyroNix.Common
{
    // INIファイルの読み書き(Windowsのプロファイル関数と同じ扱い)
    class IniFile
    {
        private readonly string m_Path;
        private static readonly Encoding m_Encoding = Encoding.GetEncoding("SHIFT-JIS");

        public IniFile(string path)
        {
            // Backslashes become the platform separator, so Windows-style paths also resolve on
            // other systems.
            m_Path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        // 文字列の取得、キーが無い場合は既定値
        public string GetString(string section, string key, string defaultValue)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, FindSection(lines, section), key);
            if (index < 0)
            {
                return defaultValue;
            }
            // The value is everything after the first '=', trimmed; for example, Name = "a b"
            // gives a b once the quotes are removed below.
            string value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            // Quotes are removed only when the same quote character opens and closes the value, so
            // "a' is kept as it is.
            if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
            {
                value = value.Substring(1, value.Length - 2);
            }
            return value;
        }

        // 整数の取得、キーが無い場合は既定値、数字で始まらない場合は0
        public int GetInt(string section, string key, int defaultValue)
        {
            // A null default separates a missing key, which returns defaultValue, from a present
            // key that fails to parse.
            string value = GetString(section, key, null);
            if (value == null)
            {
                return defaultValue;
            }
            // Only an optional sign followed by leading digits is parsed: "12abc" gives 12 and
            // "-5x" gives -5, while "abc", a lone "-" and values beyond the int range all give 0.
            int length = (value.StartsWith("-") || value.StartsWith("+")) ? 1 : 0;
            while (length < value.Length && char.IsDigit(value[length]))
            {
                length++;
            }
            int result;
            return int.TryParse(value.Substring(0, length), out result) ? result : 0;
        }

        // 文字列の書込、セクション・キーが無い場合は追加
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int sectionIndex = FindSection(lines, section);
            if (sectionIndex < 0)
            {
                // A missing section is appended at the end of the file together with its key.
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int index = FindKey(lines, sectionIndex, key);
                if (index >= 0)
                {
                    // The whole line is replaced, so the key takes the given spelling and any
                    // other text on that line is lost.
                    lines[index] = key + "=" + value;
                }
                else
                {
                    // The code first finds where the section ends and then steps back over
                    // trailing blank lines. For [A], x=1, "", [B], end moves to 3 and then back to
                    // 2, so the new key lands after x=1 and the blank line before [B] is kept.
                    int end = sectionIndex + 1;
                    while (end < lines.Count && !IsSection(lines[end]))
                    {
                        end++;
                    }
                    while (end > sectionIndex + 1 && lines[end - 1].Trim().Length == 0)
                    {
                        end--;
                    }
                    lines.Insert(end, key + "=" + value);
                }
            }
            // The whole file is rewritten, and it is created if it did not exist.
            File.WriteAllLines(m_Path, lines, m_Encoding);
        }

        private List<string> ReadLines()
        {
            // A missing file is treated as empty, so reads return their defaults and a write
            // creates the file.
            return File.Exists(m_Path) ? new List<string>(File.ReadAllLines(m_Path, m_Encoding)) : new List<string>();
        }

        private static bool IsSection(string line)
        {
            string text = line.Trim();
            return text.StartsWith("[") && text.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                // The name inside the brackets is trimmed, so "[ Main ]" matches "main".
                if (IsSection(text) && string.Equals(text.Substring(1, text.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int FindKey(List<string> lines, int sectionIndex, string key)
        {
            if (sectionIndex < 0)
            {
                return -1;
            }
            for (int i = sectionIndex + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int pos = lines[i].IndexOf('=');
                // pos > 0 skips lines that begin with '=', and lines starting with ';' are treated
                // as comments and skipped.
                if (pos > 0 && !lines[i].TrimStart().StartsWith(";") && string.Equals(lines[i].Substring(0, pos).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
