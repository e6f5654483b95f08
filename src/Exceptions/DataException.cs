/*
 * WCSException subtype that only passes a message on, so callers can catch data errors by type.
 */
namespace Think.Renmedor.WCS.API.Exceptions
{
    public class DataException : WCSException
    {
        public DataException(string message) : base(message) { }
    }
}
