/*
 * WCSException subtype that only passes a message on, so callers can catch logic errors by type.
 */
namespace Think.Renmedor.WCS.API.Exceptions
{
    public class LogicException : WCSException
    {
        public LogicException(string message) : base(message) { }
    }
}
