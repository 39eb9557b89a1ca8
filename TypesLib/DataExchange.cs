namespace TypesLib
{
    /// <summary>
    /// Cursor state of one read through GlobalDbDataAccess, kept by the caller between calls.
    /// </summary>
    public class DbDataCallbackHandle
    {
        public object Handle { get; set; }
    }

    /// <summary>
    /// Reads a packet's table one row per call; firstTime opens the cursor, null marks the end.
    /// </summary>
    public delegate DataCollection GlobalDbDataAccess(ref DbDataCallbackHandle handle, string packetId, DataCollection filter, string whereConditionAddon, bool firstTime, string orderBy, string[] columns);

    /// <summary>
    /// Moves one record between the sending control and the other controls of the screen, or the database.
    /// </summary>
    public delegate bool CallCallback(object sender, DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation);

    public delegate void StoreValueInConfigDB(string key, string value);

    public delegate string GetValueFromConfigDB(string key);

    public delegate void isKindPayFormNoDelegate();

    public enum DataExchangeType
    {
        CR_BETWEEN_DEVICE_AND_DB,
        DB_WRITE_PCONTROLS,
        DatabaseGetValues,
        BufferWrite,
        DefaultForApplyFilter,
        ResetToDefault
    }

    public enum DataStorageTypeDef
    {
        DATABASE,
        PARENT,
        DEVICE,
        ALL_PARENT_POSITIONS,
        IPARAM_FILE,
        CR_TXT,
        FILE_SYSTEM,
        ControlsForDataExchange,
        Collection
    }

    public enum TransmisionDataOperationType
    {
        WRITE,
        REMOVE_ALL,
        Multicast
    }

    public enum DataExchangeEvents
    {
        ObjectChangeEvent
    }

    /// <summary>
    /// One side of a data exchange: where the data is, the data itself where the side carries it
    /// (a record, packet ids, file paths, a report converter), and the packet it is for.
    /// </summary>
    public class DataExchangeIO
    {
        public DataStorageTypeDef StorageType { get; private set; }
        public object Data { get; private set; }
        public string PacketId { get; private set; }

        public DataExchangeIO(DataStorageTypeDef storageType) : this(storageType, null, null) { }

        public DataExchangeIO(DataStorageTypeDef storageType, object data) : this(storageType, data, null) { }

        public DataExchangeIO(DataStorageTypeDef storageType, object data, string packetId)
        {
            StorageType = storageType;
            Data = data;
            PacketId = packetId;
        }
    }
}
