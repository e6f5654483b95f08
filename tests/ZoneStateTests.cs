/*
 * Checks ZoneState, the record of which containers sit in which rack bin or workstation of one
 * zone. A state is built from a built Zone layout, either empty or filled from StateEntry records,
 * and can be turned back into entries. Add, Remove, CanAdd, CanRemove and Get take either a
 * Location or a rack, level and bin. A workstation is addressed by its id as the rack, with level
 * 0 and bin 0. Every test uses the small layout, a 2x2 rack of single-container bins plus a
 * one-container workstation, and builds its own state.
 */
#region Using Directives

using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.Helpers;
using Think.Renmedor.WCS.API.Entities.State;
using Think.Renmedor.WCS.API.Helpers;
using Think.Renmedor.WCS.API.Services;
using Think.Renmedor.WCS.API.Stubs;
using Xunit;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Tests
{
    public class ZoneStateTests
    {
        #region Zone state from layout and stored entries

        [Fact]
        public void FromStateEntries_PlacesStoredContainersOnTheLayout()
        {
            var zone = Layouts.BuildSmall();

            var empty = ZoneState.CreateEmpty(zone);
            Assert.Equal("HAI1", empty.Id);
            Assert.Equal(new[] { 1, 2 }, empty.Racks.Single().Levels.Select(x => x.Id));
            Assert.All(empty.Racks[0].Levels, level => Assert.Equal(new[] { 1, 2 }, level.Bins.Select(x => x.Id)));
            // The layout gives no BinCapacity, and every generated bin has capacity 1.
            Assert.All(empty.Racks[0].Levels.SelectMany(x => x.Bins), bin => Assert.True(bin.IsEmpty && bin.Capacity == 1));
            // In an empty state, ToStateEntries yields no entry for empty bins but does yield the
            // workstation, at level 0 and bin 0 with an empty container array.
            var workStation = Assert.Single(empty.ToStateEntries());
            Assert.Equal(("WS1", 0, 0), (workStation.Rack, workStation.Level, workStation.Bin));
            Assert.Empty(workStation.Containers);

            // FromStateEntries is called here on the zone, and at 475 through ZoneState; both
            // forms are exercised.
            var state = zone.FromStateEntries(new[] { Layouts.Entry("HAI1", "R1", 2, 1, "C1"), Layouts.Entry("HAI1", "WS1", 0, 0, "C2") });

            Assert.Equal("C1", Assert.Single(state.Get("R1", 2, 1)).Id);
            Assert.Equal("C2", Assert.Single(state.Get("WS1", 0, 0)).Id);
            // Entries are sorted by rack because their output order is not part of what is
            // checked.
            var entries = state.ToStateEntries().OrderBy(x => x.Rack).ToList();
            Assert.Equal(new[] { "R1/2/1:C1", "WS1/0/0:C2" }, entries.Select(x => $"{x.Rack}/{x.Level}/{x.Bin}:{x.Containers.Single().Id}"));
            Assert.All(entries, x => Assert.Equal("HAI1", x.Zone));
        }

        [Fact]
        public void ApplyState_SkipsOtherZonesAndFailsWhenAContainerCannotBePlaced()
        {
            var zone = Layouts.BuildSmall();

            var state = ZoneState.CreateEmpty(zone);
            // Both entries name another zone and are skipped, even the one with the unknown rack
            // R9, so the apply succeeds and places nothing.
            Assert.True(state.ApplyState(new[] { Layouts.Entry("HAI2", "R1", 1, 1, "C1"), Layouts.Entry("HAI2", "R9", 1, 1, "C2") }));
            Assert.Empty(state.FindByContainerId("C1"));

            // Within the zone, an unknown rack makes the build return null rather than a partly
            // filled state.
            Assert.Null(ZoneState.FromStateEntries(zone, new[] { Layouts.Entry("HAI1", "R9", 1, 1, "C1") }));
            // The second container exceeds the capacity of 1 at R1/1/1, so the whole build returns
            // null.
            Assert.Null(zone.FromStateEntries(new[] { Layouts.Entry("HAI1", "R1", 1, 1, "C1"), Layouts.Entry("HAI1", "R1", 1, 1, "C2") }));
        }

        #endregion Zone state from layout and stored entries

        #region Placing and taking containers

        [Fact]
        public void AddRemoveGet_ReachRackBinsAndWorkStations()
        {
            var state = ZoneState.CreateEmpty(Layouts.BuildSmall());
            var c1 = new Container { Id = "C1" };
            // MHA holds the zone id.
            var bin = new Location { MHA = "HAI1", Rack = "R1", Level = 1, Span = 2 };

            Assert.True(state.CanAdd(bin));
            Assert.False(state.CanRemove(bin));
            Assert.True(state.Add(bin, c1));
            Assert.Same(c1, Assert.Single(state.Get("R1", 1, 2)));
            Assert.Empty(state.Get("R1", 1, 1));
            Assert.True(state.CanRemove("R1", 1, 2));
            Assert.True(state.Remove(bin, c1));
            Assert.Empty(state.Get(bin));

            // Removal works both by container id and by the container object.
            Assert.True(state.Add("R1", 2, 1, c1));
            Assert.True(state.Remove("R1", 2, 1, "C1"));
            Assert.True(state.Add("R1", 2, 2, c1));
            Assert.True(state.Remove("R1", 2, 2, c1));
            Assert.True(state.Add("R1", 1, 1, c1));
            // A Location without MHA still reaches the bin.
            Assert.True(state.Remove(new Location { Rack = "R1", Level = 1, Span = 1 }, "C1"));

            // Only Rack is set; Level and Span keep their default of 0, which is the workstation's
            // address.
            var workStation = new Location { Rack = "WS1" };
            Assert.True(state.CanAdd("WS1", 0, 0));
            Assert.True(state.Add("WS1", 0, 0, c1));
            Assert.True(state.CanRemove(workStation));
            Assert.Same(c1, Assert.Single(state.Get(workStation)));
            Assert.True(state.Remove("WS1", 0, 0, c1));
            Assert.True(state.Add(workStation, c1));
            Assert.True(state.Remove("WS1", 0, 0, "C1"));
            Assert.Empty(state.Get("WS1", 0, 0));
            Assert.Empty(state.FindByContainerId("C1"));
        }

        [Fact]
        public void Add_RespectsCapacity()
        {
            var state = ZoneState.CreateEmpty(Layouts.BuildSmall());
            Assert.True(state.Add("R1", 1, 1, new Container { Id = "C1" }));
            // One container fills the capacity of 1, so a further Add is refused and the bin keeps
            // only C1.
            Assert.False(state.CanAdd("R1", 1, 1));
            Assert.False(state.Add("R1", 1, 1, new Container { Id = "C2" }));
            Assert.True(state.Add("WS1", 0, 0, new Container { Id = "C3" }));
            Assert.False(state.CanAdd("WS1", 0, 0));
            Assert.False(state.Add("WS1", 0, 0, new Container { Id = "C4" }));
            Assert.Equal(new[] { "C1" }, state.Get("R1", 1, 1).Select(x => x.Id));
            Assert.Equal(new[] { "C3" }, state.Get("WS1", 0, 0).Select(x => x.Id));

            // A null slot is free room; the add compacts it away.
            var bin = new BinState { Capacity = 1, Containers = new Container[] { null } };
            var workStation = new WorkStationState { Capacity = 1, Containers = new Container[] { null } };
            Assert.True(bin.CanAdd() && bin.Add(new Container { Id = "C5" }));
            Assert.True(workStation.CanAdd() && workStation.Add(new Container { Id = "C5" }));
            Assert.Equal("C5", Assert.Single(bin.Containers).Id);
            Assert.Equal("C5", Assert.Single(workStation.Containers).Id);

            // Removing next to a null slot keeps the slot.
            var mixed = new BinState { Capacity = 3, Containers = new[] { new Container { Id = "C6" }, null, new Container { Id = "C7" } } };
            // The second Remove passes a new Container that only shares the Id, so containers are
            // matched by Id rather than by reference.
            Assert.True(mixed.Remove("C6") && mixed.Remove(new Container { Id = "C7" }));
            Assert.Null(Assert.Single(mixed.Containers));
        }

        [Fact]
        public void UnknownPositionsIdsAndNullContainersAreRefused()
        {
            var state = ZoneState.CreateEmpty(Layouts.BuildSmall());
            var c1 = new Container { Id = "C1" };

            // A null container is refused at a bin and at the workstation, and the bin stays
            // empty.
            Assert.False(state.Add("R1", 1, 1, null));
            Assert.False(state.Add("WS1", 0, 0, null));
            Assert.Empty(state.Get("R1", 1, 1));

            // The return values are not checked here; these calls only seed both positions with
            // C1.
            state.Add("R1", 1, 1, c1);
            state.Add("WS1", 0, 0, c1);
            // Removing an id that is not present returns false and leaves C1 in place.
            Assert.False(state.Remove("R1", 1, 1, "C9"));
            Assert.False(state.Remove("WS1", 0, 0, "C9"));
            Assert.False(state.Remove("R1", 1, 1, new Container { Id = "C9" }));

            Assert.Empty(state.Get("R9", 1, 1));
            Assert.Empty(state.Get("R1", 9, 1));
            // Unknown rack, level or bin numbers give an empty result, not an exception.
            Assert.Empty(state.Get("R1", 1, 9));
            Assert.False(state.CanAdd("R9", 1, 1));
            Assert.False(state.CanAdd("R1", 9, 1));
            Assert.False(state.Add("R1", 1, 9, c1));
            Assert.False(state.CanRemove("R9", 1, 1));

            // A workstation is reached only at level 0, bin 0.
            Assert.Empty(state.Get("WS1", 1, 0));
            Assert.False(state.CanRemove("WS1", 0, 1));
            Assert.False(state.Remove("WS1", 1, 0, "C1"));
            // After the refused calls at the wrong workstation coordinates, C1 is still at
            // WS1/0/0.
            Assert.Equal("C1", Assert.Single(state.Get("WS1", 0, 0)).Id);
        }

        #endregion Placing and taking containers

        #region Finding containers

        [Fact]
        public void Find_ByContainerIdCodeAndPosition()
        {
            var state = ZoneState.CreateEmpty(Layouts.BuildSmall());
            // Each container gets a distinct Id and Code, so a search on one key cannot succeed
            // through the other.
            state.Add("R1", 1, 2, new Container { Id = "C1", Code = "K1" });
            state.Add("WS1", 0, 0, new Container { Id = "C2", Code = "K2" });

            var byId = Assert.Single(state.FindByContainerId("C1"));
            // A match reports the rack, level and bin where the container sits.
            Assert.Equal(("R1", 1, 2), (byId.Rack, byId.Level, byId.Bin));
            Assert.Equal("WS1", Assert.Single(state.FindByContainerCode("K2")).Rack);
            // An id search does not look at codes, and a code search does not look at ids.
            Assert.Empty(state.FindByContainerId("K1"));
            Assert.Empty(state.FindByContainerCode("C1"));
            Assert.Equal("C1", Assert.Single(state.GetContainers("R1", 1, 2)).Id);
            Assert.Equal("C2", Assert.Single(state.GetContainers("WS1", 0, 0)).Id);
            Assert.Empty(state.GetContainers("R1", 2, 2));

            // An empty workstation read back from XML has no Containers array.
            var serializer = new XmlSerializer(typeof(ZoneState));
            var text = new StringWriter();
            // The empty state is round-tripped through XmlSerializer; GetContainers must give an
            // empty result for the workstation rather than fail.
            serializer.Serialize(text, ZoneState.CreateEmpty(Layouts.BuildSmall()));
            var read = (ZoneState)serializer.Deserialize(new StringReader(text.ToString()));
            Assert.Empty(read.GetContainers("WS1", 0, 0));
        }

        #endregion Finding containers

        #region Current zone state from the state service

        [Fact]
        public void GetCurrentZoneState_AppliesTheStoredEntriesToTheEmptyLayout()
        {
            var zone = Layouts.BuildSmall();
            IState stateService = new InMemoryStateService();
            // The empty workstation's entry comes without Containers, as when read back from XML.
            stateService.SetCurrentState("HAI1", new[] { Layouts.Entry("HAI1", "R1", 2, 2, "C1"), new StateEntry { Zone = "HAI1", Rack = "WS1" } });

            // The zone's entries are read by zone id and applied to an empty state built from the
            // layout, so positions with no entry still appear.
            var state = stateService.GetCurrentZoneState(zone);

            Assert.Equal("HAI1", state.Id);
            Assert.Equal("C1", Assert.Single(state.Get("R1", 2, 2)).Id);
            // Of the four bins, only R1/2/2 holds a container, which leaves 3 empty.
            Assert.Equal(3, state.Racks[0].Levels.SelectMany(x => x.Bins).Count(x => x.IsEmpty));
            // The workstation entry without Containers still reads as an empty workstation.
            Assert.True(state.WorkStations.Single().IsEmpty);
        }

        #endregion Current zone state from the state service
    }
}
