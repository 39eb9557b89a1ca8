using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ServiceApp
{
    /// <summary>
    /// Finds the data of a delimited text file for the wizard's CSV and Bill imports. The wizard
    /// puts the target table and its column map in m_TranslateCsvToTableName; the data runs from
    /// the line after the skipped ones to the end of the file.
    /// </summary>
    public static class ClassCsvImport
    {
        public static Dictionary<string, TableNameEntry> m_TranslateCsvToTableName = new Dictionary<string, TableNameEntry>();

        /// <summary>
        /// One entry for tableKey. DataStartPosiotion is the byte where the first data line starts;
        /// the length is counted the way ImportToDb counts what it reads (UTF-8 bytes plus 2 a line).
        /// </summary>
        public static TableEntry[] GetAvaibleTablesToImport(string csvFileName, int skip, string tableKey)
        {
            byte[] bytes = File.ReadAllBytes(csvFileName);
            int start = 0;
            for (int skipped = 0; skipped < skip && start < bytes.Length; start++)
            {
                if (bytes[start] == '\n')
                    skipped++;
            }
            long length = 0;
            using (StreamReader reader = new StreamReader(new MemoryStream(bytes, start, bytes.Length - start), Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    length += ClassImportCsv.LineBytes(line);
            }
            TableEntry entry = new TableEntry();
            entry.TagInFile = tableKey;
            entry.DataStartPosiotion = start;
            entry.DataEndPosiotion = start + length;
            entry.TableDefEntry = m_TranslateCsvToTableName[tableKey];
            return new[] { entry };
        }
    }
}
