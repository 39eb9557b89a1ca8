using System;
using System.Collections.Generic;
using CommunicationMedium;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// One command to the device and its answer, over whichever medium is chosen. Commands: S
    /// writes the one record of a single-row packet, W a record of a list packet (an existing one
    /// with the same first field is replaced), R reads all records, X deletes the record whose key
    /// is given or, with no field, all of the packet, P asks for a report; L tells the hub which
    /// device to link to. The device answers ENQ with ACK.
    /// </summary>
    public class DeviceProtocol
    {
        ICommunicationMedium medium;
        List<ErrorCode> errorCodes;

        public DeviceProtocol(ICommunicationMedium medium, List<ErrorCode> errorCodes)
        {
            this.medium = medium;
            this.errorCodes = errorCodes;
        }

        /// <summary>
        /// Sends one frame and gives the records of the D frames that answer it (R and P), none
        /// for a plain ACK. A device error (NAK, then E with its code) is thrown as FCAE with the
        /// code's message; a medium that is missing, cannot open or fails is thrown as GC.
        /// </summary>
        public List<DataCollection> Send(char command, string packetId, DataCollection fields)
        {
            if (medium == null)
                throw new ClassGlobalException(ClassGlobalException.ExceptionType.GC, "No communication medium is chosen.");
            try
            {
                if (!medium.IsOpen) medium.Open();
            }
            catch (Exception ex)
            {
                throw new ClassGlobalException(ClassGlobalException.ExceptionType.GC, "The communication medium cannot be opened: " + ex.Message);
            }

            try
            {
                medium.Write(Frame.Build(command, packetId, fields));
                int answer = medium.ReadByte();
                if (answer == Frame.NAK)
                {
                    string code = Frame.Read(medium.ReadByte)[1];
                    ErrorCode error = errorCodes == null ? null : errorCodes.Find(e => e.Code == code);
                    throw new ClassGlobalException(ClassGlobalException.ExceptionType.FCAE, error != null ? error.Message : "Device error " + code);
                }
                if (answer != Frame.ACK) throw new InvalidOperationException("The device answered " + answer + ".");

                List<DataCollection> records = new List<DataCollection>();
                if (command == 'R' || command == 'P')
                    for (string[] parts = Frame.Read(medium.ReadByte); parts[0] == "D"; parts = Frame.Read(medium.ReadByte))
                        records.Add(Frame.Fields(parts));
                return records;
            }
            catch (Exception ex) when (!(ex is ClassGlobalException))
            {
                // What is left of a broken exchange is dropped with the connection.
                medium.Close();
                throw new ClassGlobalException(ClassGlobalException.ExceptionType.GC, "The device does not answer: " + ex.Message);
            }
        }
    }
}
