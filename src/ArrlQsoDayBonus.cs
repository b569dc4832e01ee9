/*
 * Keeps the settings-folder path shared by the program, plus small helpers that check paths, read
 * ASCII files into line lists and split comma-delimited lines. MainWorker.userPathSettings is a
 * writable static, so callers set it before any code that reads it. The parser keeps no state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ArrlQsoDayBonus
{
    public static class MainWorker
    {
        /// <summary>
        /// The program's own settings folder; its name ends in "AR-QSO-Party".
        /// </summary>
        public static string userPathSettings =
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\AR-QSO-Party";
    }

    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path, Encoding.ASCII))
            {
                // With skipBlankLines set, a line of only whitespace is dropped, but kept lines
                // are not trimmed.
                if (!skipBlankLines || line.Trim().Length > 0)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }
    }

    public static class StringFunctions
    {
        /// <summary>
        /// Splits one comma-delimited line; a field in double quotes may hold commas and loses
        /// its quotes.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    // Quote marks switch quoted mode and are never copied, so x,"y,z" gives x and
                    // y,z, and "a""b" gives ab.
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            // The last field is added after the loop, so an empty line gives one empty field and a
            // trailing comma gives an empty last field.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
