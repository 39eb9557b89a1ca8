using System.IO;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Reports: lines from the device, or from a file, into the report converter.
    /// </summary>
    public partial class ControlsDataExchange
    {
        /// <summary>
        /// The P request with the criteria (start, stop, type, sequence); each record of the answer
        /// is a report line.
        /// </summary>
        bool DeviceToReport(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            ReceivedPacketsToXmlConverter converter = (ReceivedPacketsToXmlConverter)destination.Data;
            foreach (DataCollection line in new DeviceProtocol(medium, errorCodes).Send('P', packetId, (DataCollection)source.Data))
                converter.addLine(line);
            return true;
        }

        /// <summary>
        /// Sequence 8: the criteria's "file" holds the report lines in the layout of an FTP_MODEL
        /// file (field names on the first line, one line per record, tab-separated).
        /// </summary>
        bool FileToReport(DataExchangeIO source, DataExchangeIO destination, DataExchangeType exchangeType, TransmisionDataOperationType operation)
        {
            ReceivedPacketsToXmlConverter converter = (ReceivedPacketsToXmlConverter)destination.Data;
            string file = ((DataCollection)source.Data).Get("file").Value.ToString();
            // A file that is not there is a criterion to correct: GC, which Receive shows as such.
            if (!File.Exists(file)) throw new ClassGlobalException(ClassGlobalException.ExceptionType.GC, file);
            foreach (DataCollection line in ReadTextTable(file, null))
                converter.addLine(line);
            return true;
        }
    }
}
