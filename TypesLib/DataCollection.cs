using System.Collections.Generic;

namespace TypesLib
{
    /// <summary>
    /// One record: an ordered list of named values, typed by the packet field they belong to.
    /// </summary>
    public class DataCollection : List<DataCollection.DataField>
    {
        public class DataField
        {
            public string Name { get; set; }
            public object Value { get; set; }

            public DataField(string name, object value)
            {
                Name = name;
                Value = value;
            }
        }

        /// <summary>
        /// Adds the value, or replaces the value already held under that name.
        /// </summary>
        public void Add(string name, object value)
        {
            DataField field = Get(name);
            if (field != null) field.Value = value;
            else Add(new DataField(name, value));
        }

        /// <summary>
        /// The field of that name, or null when the record has none.
        /// </summary>
        public DataField Get(string name)
        {
            return Find(f => f.Name == name);
        }

        public bool ContainsKey(string name)
        {
            return Get(name) != null;
        }
    }
}
