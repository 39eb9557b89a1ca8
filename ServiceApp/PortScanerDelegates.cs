namespace ServiceApp
{
    /// <summary>PortScaner found the device on portName at baudRate (called on its thread).</summary>
    public delegate void FindDeviceDelegate(string portName, int baudRate);

    /// <summary>PortScaner's search is over (called on its thread).</summary>
    public delegate void FinishSearchingDelegate();
}
