/*
 * WCSException subtype that only passes a message on, so callers can catch configuration errors by
 * type.
 */
namespace Think.Renmedor.WCS.API.Exceptions
{
    public class ConfigurationException : WCSException
    {
        public ConfigurationException(string message) : base(message) { }
    }
}
