/*
 * Appends timestamped entries to a text file that sits next to the last opened database and is
 * named after it with a "_log.txt" suffix. The static constructor opens the writer. Write checks
 * the LogDB setting and hands the message to Log, which writes and flushes one entry under a lock.
 * After an IOException the writer is closed and the created flag is cleared, so the next Write
 * opens the file again. SPath separately picks a database folder from settings or falls back to a
 * fixed folder under the user's Personal folder.
 */
using ServiceApp.Properties;
using System;
using System.IO;

namespace ServiceApp
{
    class Logger
    {
        private static TextWriter tw;
        /// <summary>
        /// False only after an IO failure in Write; it tells Write to reopen the file first.
        /// </summary>
        private static bool created;
        private static readonly object _syncObject = new object(); //locks logger writing process

        static Logger()
        {
            recreateLogger();
            created = true;
        }

        private static void recreateLogger()
        {
            DBNamePathTouple dbRecord = new DBNamePathTouple();
            dbRecord.LoadSettings(Settings.Default.LastOpenDatabase);
            string fileName = dbRecord.DbName;
            // DbPath must contain a backslash. For "C:\data\shop.db" the index is 7, so Remove
            // leaves "C:\data" and the log becomes "C:\data\<DbName>_log.txt".
            int lastBackslash = dbRecord.DbPath.LastIndexOf('\\');
            string filePath = dbRecord.DbPath.Remove(lastBackslash);
            // AppendText creates the file or appends to an existing one, and Synchronized makes
            // the writer thread-safe.
            tw = TextWriter.Synchronized(File.AppendText(filePath + "\\" + fileName + "_log.txt"));
        }

        public static string SPath()
        {
            string filePath = "";
            // A non-empty DBPath setting always wins, and the default folder is not created in
            // that case.
            if (Settings.Default.DBPath != "")
            {
                filePath = Settings.Default.DBPath;
            }
            else
            {
                string folderName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ElriLix bazy";


                // If creating the folder fails, the error goes to the console and an empty string
                // is returned.
                try
                {
                    if (!Directory.Exists(folderName))
                    {
                        DirectoryInfo di = Directory.CreateDirectory(folderName);

                        Console.WriteLine("The directory was created successfully at {0}.", Directory.GetCreationTime(folderName));
                    }
                    filePath = folderName;

                }
                catch (Exception e)
                {
                    Console.WriteLine("The process failed: {0}", e.ToString());
                }
            }
            return filePath;
        }

        public static void Write(string logMessage)
        {
            if (!created)
            {
                recreateLogger();
                created = true;
            }
            // When LogDB is off, messages are dropped without touching the writer.
            if (Settings.Default.LogDB)
            {
                try
                {
                    Log(logMessage, tw);
                }
                catch (IOException) //if file went offline
                {
                    // An IO error closes the writer instead of propagating to the caller; the next
                    // write opens it again.
                    tw.Close();
                    created = false;
                }
            }
        }

        public static void Log(string logMessage, TextWriter w)
        {

            lock (_syncObject)
            {
                // Each entry is a time-and-date header, a blank ":" line, the message and a dashed
                // separator.
                w.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                w.WriteLine("  :");
                w.WriteLine("  :{0}", logMessage);
                w.WriteLine("-------------------------------");
                // Update the underlying file.
                w.Flush();
            }
        }
    }
}
