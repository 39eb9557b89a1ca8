namespace CashRegisterCommTools
{
    /// <summary>
    /// An error code the device can answer with, and its message in the program's language.
    /// </summary>
    public class ErrorCode
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
