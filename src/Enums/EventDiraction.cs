/*
 * Two event origins, numbered implicitly as WCS = 0 and Auto = 1.
 */
namespace Think.Renmedor.WCS.API.Enums
{
    public enum EventDiraction
    {
        WCS,
        Auto
    }
}
