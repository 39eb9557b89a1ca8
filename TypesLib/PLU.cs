namespace TypesLib
{
    public class PLU
    {
        public string Name { get; set; }
        public string Ean { get; set; }
    }

    /// <summary>
    /// A value given to a column that the imported file does not fill.
    /// </summary>
    public class DefaultValueDef
    {
        public string ColumnName { get; set; }
        public string DefaultValue { get; set; }
    }
}
