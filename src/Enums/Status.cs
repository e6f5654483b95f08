/*
 * Event processor results run from New = 0 to Error = 3, with NotSupported = -1.
 */
namespace Think.Renmedor.WCS.API.Enums
{
    public enum Status
    {
        NotSupported = -1,

        New,
        Started,
        Processed,
        Error
    }
}
