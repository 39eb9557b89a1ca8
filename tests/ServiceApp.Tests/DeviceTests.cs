using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using CashRegisterCommTools;
using CashRegisterStub;
using CommunicationMedium;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>
    /// The stand-in cash register on TCP and, through a socat pseudo-terminal, on a serial port.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        public const string Tty = "/dev/ttyS90";
        public const int BaudRate = 19200;
        public CashRegister Device = new CashRegister();
        public int Port;
        Process socat;

        public DeviceFixture()
        {
            Port = Device.Listen(0);
            File.Delete(Tty);
            socat = Device.ListenOnSerial(Tty, BaudRate, Port);
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
        }
    }

    public class DeviceTests : IClassFixture<DeviceFixture>
    {
        DeviceFixture fixture;

        public DeviceTests(DeviceFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ProtocolWritesAndReadsBack()
        {
            DeviceProtocol p = new DeviceProtocol(new Ethernet("127.0.0.1", fixture.Port, null), null);
            DataCollection r = new DataCollection();
            r.Add("Index", 1);
            r.Add("Name", "Water");
            Assert.Empty(p.Send('W', "T#01", r));
            List<DataCollection> back = p.Send('R', "T#01", new DataCollection());
            Assert.Equal("Water", back[0].Get("Name").Value);
            var ex = Assert.Throws<ClassGlobalException>(() => p.Send('X', "T#01", new DataCollection { new DataCollection.DataField("Index", 5) }));
            Assert.Equal(ClassGlobalException.ExceptionType.FCAE, ex.ExType);
        }

        [Fact]
        public void SerialWorks()
        {
            DeviceProtocol p = new DeviceProtocol(new SerialPortDevice(DeviceFixture.Tty, DeviceFixture.BaudRate, ""), null);
            DataCollection r = new DataCollection();
            r.Add("Index", 1);
            Assert.Empty(p.Send('S', "T#02", r));
            Assert.Single(p.Send('R', "T#02", new DataCollection()));
        }

        [Fact]
        public void SettingsStringRoundTrips()
        {
            CommunicationSettings s = new CommunicationSettings();
            s.LoadSettings("");
            Assert.Null(s.getValue("TYPE"));
            s.setEthernetDefaults("TCP/IP");
            CommunicationSettings t = new CommunicationSettings();
            t.LoadSettings(s.GetSettings());
            Assert.Equal(s.GetSettings(), t.GetSettings());
        }
    }
}
