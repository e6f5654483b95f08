/*
 * Point kinds as bit flags that can be combined; for example, Scanner | Buffer gives 0x11.
 */
using System;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    [Flags]
    public enum PointType
    {
        Unspecified = 0x00,

        Scanner = 1 << 0,
        HandScanner = 1 << 1,

        Buffer = 1 << 4,
        Lift = 1 << 5,

        Pickup = 1 << 8,
        Finish = 1 << 9
    }
}
