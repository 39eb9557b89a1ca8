using System;
using System.Data.Common;
using PacketService;
using TypesLib;

namespace ServiceApp.DatabaseAccess
{
    /// <summary>
    /// The program's database: one SQLite file, one table per packet table name.
    /// </summary>
    public class DBDataExchange
    {
        public class DataHandle
        {
        }

        public enum InsertChekMode { NO_CHECK }

        public DBDataExchange(string dbFilePath)
        {
            throw new NotImplementedException();
        }

        public DbConnection DbConnection { get; private set; }

        public DataHandle PrepareReadFromDB(string tableName, Packet packetDefinition, string[] columns)
        {
            throw new NotImplementedException();
        }

        public DataCollection ReadFromDB(DataHandle handle)
        {
            throw new NotImplementedException();
        }

        public void CloseReadHandle(DataHandle handle)
        {
            throw new NotImplementedException();
        }

        public void DropWholeTableInDB(string tableName)
        {
            throw new NotImplementedException();
        }

        public DataHandle FirstAddOrUpdateInDB(string tableName, Packet packetDefinition, DataCollection row, bool singleRow, InsertChekMode mode)
        {
            throw new NotImplementedException();
        }

        public void AddOrUpdateInDB(DataHandle handle, DataCollection row)
        {
            throw new NotImplementedException();
        }
    }
}
