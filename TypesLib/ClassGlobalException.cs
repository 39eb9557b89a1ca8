using System;

namespace TypesLib
{
    /// <summary>
    /// An error of the data exchange that the main window shows to the user by its kind.
    /// </summary>
    public class ClassGlobalException : Exception
    {
        public enum ExceptionType { DBAE, FCAE, GC, DUPLICATE_NAME, DUPLICATE_INDEX, PLU_LIMIT }

        public ExceptionType ExType { get; private set; }

        public string ExMessgae { get; private set; }

        public ClassGlobalException(ExceptionType exType, string message) : base(message)
        {
            ExType = exType;
            ExMessgae = message;
        }
    }
}
