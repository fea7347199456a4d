/*
 * Keeps numbered copies of a file in its own directory and removes the oldest ones. Each copy's
 * name adds a dot, a yyMMdd date stamp and a two-digit counter to the full file name. After each
 * new copy, no more than maxBackups copies remain. A small string helper returns the last
 * characters of a string.
 */
using System;
using System.IO;
using System.Linq;

namespace PelleVex
{
    public static class FileHelper
    {
        public static void MakeBackup(string fileName, int maxBackups)
        {
            if (File.Exists(fileName))
            {
                // GetFiles returns paths built from this full directory, so the original must also
                // be a full path for the Equals filter to exclude it.
                fileName = Path.GetFullPath(fileName);
                var incNumber = 1;
                var backups = Directory.GetFiles(Path.GetDirectoryName(fileName), Path.GetFileName(fileName) + ".*").ToList().Where(d => !d.Equals(fileName)).OrderBy(d => d);
                var lastBackup = backups.LastOrDefault();

                if (lastBackup != null)
                {
                    // The counter continues from the last backup in sorted order, so a name ending
                    // in 07 gives 08; a non-numeric tail makes TryParse set incNumber to 0.
                    if (Int32.TryParse(Path.GetExtension(lastBackup).GetLast(2), out incNumber)) incNumber++;

                    if (backups.Count() >= maxBackups)
                    {
                        // With maxBackups 3 and three existing copies, the first one in sorted
                        // order is deleted, which leaves room for the new copy.
                        var delFiles = backups.Take(backups.Count() - maxBackups + 1);

                        foreach (var file in delFiles) File.Delete(file);
                    }
                }

                // The overwrite flag replaces a backup that already has this name.
                var bkpFile = String.Format("{0}.{1:yyMMdd}{2:00}", fileName, DateTime.Now, incNumber);            
                File.Copy(fileName, bkpFile, true);
            }
           
        }
    }

    public static class StringExtension
    {
        public static string GetLast(this string source, int tail_length)
        {
            // A tail length at or beyond the string length returns the string unchanged, so
            // "ab".GetLast(5) is "ab".
            if (tail_length >= source.Length) return source;
            return source.Substring(source.Length - tail_length);
        }
    }
}
