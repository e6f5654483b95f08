/*
 * Three zone kinds, numbered implicitly 0 to 2, which task service implementations report.
 */
namespace Think.Renmedor.WCS.API.Enums
{
    public enum ZoneType
    {
        HAI,
        PBL,
        WST
    }
}
