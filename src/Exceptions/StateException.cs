/*
 * WCSException subtype that only passes a message on, so callers can catch state errors by type.
 */
namespace Think.Renmedor.WCS.API.Exceptions
{
    public class StateException : WCSException
    {
        public StateException(string message) : base(message) { }
    }
}
