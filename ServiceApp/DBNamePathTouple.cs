using System;
using System.IO;

namespace ServiceApp
{
    /// <summary>
    /// A database the user has opened: its name, its file and when it was last used. GetSettings
    /// gives it as one line for the settings, and LoadSettings reads that line back ("" leaves
    /// the empty entry).
    /// </summary>
    public class DBNamePathTouple
    {
        private const char Separator = '|';
        private string dbPath = "";

        public string DbName { get; set; } = "";

        public DateTime DbUsed { get; set; }

        /// <summary>The database file; setting it also names the entry after the file.</summary>
        public string DbPath
        {
            get { return dbPath; }
            set
            {
                dbPath = value;
                DbName = Path.GetFileName(value);
            }
        }

        public void LoadSettings(string settings)
        {
            string[] parts = settings.Split(Separator);
            if (parts.Length < 3)
                return;
            DbPath = parts[1];
            DbName = parts[0];
            DbUsed = DateTime.FromBinary(long.Parse(parts[2]));
        }

        public string GetSettings()
        {
            return DbName + Separator + DbPath + Separator + DbUsed.ToBinary();
        }
    }
}
