/*
 * Task kinds with single-bit values 0x1, 0x2, 0x4 and 0x100.
 */
namespace Think.Renmedor.WCS.API.Enums
{
    public enum TaskType
    {
        Load      = 0x1,
        Unload    = 0x2,
        Move      = 0x4,

        Ready     = 0x100,
    }
}
