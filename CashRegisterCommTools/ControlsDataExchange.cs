using System;
using System.Collections.Generic;
using System.Windows.Threading;
using CommunicationMedium;
using EditForms.Forms;
using PacketService;
using ServiceApp.DatabaseAccess;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Moves records between the shown screen's controls, the database, the device and files.
    /// The work for each pair of sides is in the partial files beside this one.
    /// </summary>
    public partial class ControlsDataExchange
    {
        List<ControlInformation> controls;
        DBDataExchange db;
        string packetId;
        Dictionary<string, Packet> packets;
        Dispatcher dispatcher;
        ICommunicationMedium medium;
        List<ErrorCode> errorCodes;
        UC_BaseEditForm form;
        object owner;

        public ControlsDataExchange(List<ControlInformation> controls, DBDataExchange db, string packetId, Dictionary<string, Packet> packets, bool active, Dispatcher dispatcher, ICommunicationMedium medium, List<ErrorCode> errorCodes, UC_BaseEditForm form, object owner)
        {
            this.controls = controls ?? new List<ControlInformation>();
            this.db = db;
            this.packetId = packetId;
            this.packets = packets;
            this.dispatcher = dispatcher;
            this.medium = medium;
            this.errorCodes = errorCodes;
            this.form = form;
            this.owner = owner;
        }

        public bool DoDataExchange(object sender, DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            switch (destination.StorageType)
            {
                case DataStorageTypeDef.DATABASE:
                    if (source.StorageType == DataStorageTypeDef.PARENT) return ParentToDatabase(source, destination, exchangeType, operation);
                    if (source.StorageType == DataStorageTypeDef.ALL_PARENT_POSITIONS) return RemoveAllInDatabase(source, destination, exchangeType, operation);
                    if (source.StorageType == DataStorageTypeDef.DEVICE && source.Data is Dictionary<string, string>) return FilesToDatabase(source, destination, exchangeType, operation);
                    if (source.StorageType == DataStorageTypeDef.DEVICE) return DeviceToDatabase(source, destination, exchangeType, operation);
                    break;
                case DataStorageTypeDef.PARENT:
                    if (source.StorageType == DataStorageTypeDef.DATABASE) return DatabaseToParent(source, destination, exchangeType, operation);
                    break;
                case DataStorageTypeDef.DEVICE:
                    if (source.StorageType == DataStorageTypeDef.DATABASE) return DatabaseToDevice(source, destination, exchangeType, operation);
                    break;
                case DataStorageTypeDef.CR_TXT:
                    if (source.StorageType == DataStorageTypeDef.DEVICE) return DeviceToReport(source, destination, exchangeType, operation);
                    if (source.StorageType == DataStorageTypeDef.IPARAM_FILE) return FileToReport(source, destination, exchangeType, operation);
                    break;
                case DataStorageTypeDef.FILE_SYSTEM:
                    if (source.StorageType == DataStorageTypeDef.DATABASE) return DatabaseToFiles(source, destination, exchangeType, operation);
                    break;
            }
            throw new NotSupportedException(source.StorageType + " -> " + destination.StorageType);
        }

        public void UpdateCommMedium(ICommunicationMedium medium)
        {
            this.medium = medium;
        }

        // --- database side: ControlsDataExchange.cs ---

        public bool ControlsWithMasterDataSource
        {
            get { throw new NotImplementedException(); }
        }

        public Packet DefaultPacketDefForExchange
        {
            get { throw new NotImplementedException(); }
        }

        public string toDbTableName(string packetId)
        {
            throw new NotImplementedException();
        }

        public void OnGlobalKey(System.Windows.Input.Key key)
        {
            throw new NotImplementedException();
        }

        bool ParentToDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }

        bool RemoveAllInDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }

        bool DatabaseToParent(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }
    }
}
