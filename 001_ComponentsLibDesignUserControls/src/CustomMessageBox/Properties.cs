namespace CustomMessageBox.Properties
{
    /// <summary>
    /// The message box keeps no resources of its own; callers import this namespace.
    /// </summary>
    internal class Resources
    {
    }
}
