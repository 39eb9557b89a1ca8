using System;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Reports: lines from the device, or from a file, into the report converter.
    /// </summary>
    public partial class ControlsDataExchange
    {
        bool DeviceToReport(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }

        bool FileToReport(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            throw new NotImplementedException();
        }
    }
}
