using System;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// The device side of the exchange: records sent to, read from and deleted in the device.
    /// </summary>
    public partial class ControlsDataExchange
    {
        bool DatabaseToDevice(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }

        bool DeviceToDatabase(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }
    }
}
