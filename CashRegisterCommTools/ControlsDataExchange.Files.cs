using System;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Export of packets to files and their import back into the database.
    /// </summary>
    public partial class ControlsDataExchange
    {
        bool DatabaseToFiles(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }

        bool FilesToDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }
    }
}
