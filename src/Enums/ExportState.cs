/*
 * Export progress states, numbered implicitly from New = 0 to Error = 3.
 */
namespace Think.Renmedor.WCS.API.Enums
{
    public enum ExportState
    {
        New,
        Exporting,
        Exported,
        Error
    }
}
