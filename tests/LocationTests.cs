/*
 * Checks that a StateEntry can be used as a Location that prints as zone/rack/level/span. It also
 * checks that IsSame compares all four parts.
 */
#region Using Directives

using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.State;
using Xunit;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Tests
{
    public class LocationTests
    {
        [Fact]
        public void StateEntryBecomesALocationThatPrintsAndCompares()
        {
            Location location = Layouts.Entry("HAI1", "R1", 2, 3, "C1");

            Assert.Equal("HAI1/R1/2/3", location.ToString());
            // The entry's Bin 3 appears as Span 3. Each of the failing cases below changes exactly
            // one part.
            Assert.True(location.IsSame(new Location { MHA = "HAI1", Rack = "R1", Level = 2, Span = 3 }));
            Assert.False(location.IsSame(new Location { MHA = "HAI2", Rack = "R1", Level = 2, Span = 3 }));
            Assert.False(location.IsSame(new Location { MHA = "HAI1", Rack = "R2", Level = 2, Span = 3 }));
            Assert.False(location.IsSame(new Location { MHA = "HAI1", Rack = "R1", Level = 3, Span = 3 }));
            Assert.False(location.IsSame(new Location { MHA = "HAI1", Rack = "R1", Level = 2, Span = 2 }));
        }
    }
}
