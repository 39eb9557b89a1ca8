using TypesLib;

namespace ComponentsLib.DesignUserControls
{
    /// <summary>
    /// The exchange of a control bound to one packet field, its ConnectionWithField.
    /// </summary>
    public static class FieldExchange
    {
        /// <summary>
        /// The field with the control's value on the first read, then null.
        /// </summary>
        public static DataCollection Read(SuperUserCtrl control, bool firstRead, object value)
        {
            if (!firstRead) return null;
            DataCollection dc = new DataCollection();
            dc.Add(control.ConnectionWithField, value);
            return dc;
        }

        /// <summary>
        /// The record's value of the control's field; false when the record has none.
        /// </summary>
        public static bool TryGet(SuperUserCtrl control, DataCollection values, out object value)
        {
            value = null;
            if (values == null || !values.ContainsKey(control.ConnectionWithField)) return false;
            value = values.Get(control.ConnectionWithField).Value;
            return true;
        }
    }
}
