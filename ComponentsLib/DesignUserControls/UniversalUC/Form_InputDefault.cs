namespace ComponentsLib.DesignUserControls.UniversalUC.Form_InputDefault
{
    /// <summary>
    /// How a text box takes its default from the database; the screens use MANUAL.
    /// </summary>
    public enum GetNextFromDBMetod
    {
        MANUAL
    }
}
