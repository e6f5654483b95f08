/*
 * Holds the live contents of one zone as rack states and workstation states, built empty from a
 * Zone definition and filled from flat StateEntry records. ApplyState places each entry's
 * containers through Add, and ToStateEntries turns the current contents back into entries. Every
 * add, remove and query takes a rack id, level and bin. It routes to the rack with that id, or,
 * when no rack matches and both level and bin are zero, to the workstation with that id.
 */
#region Using Directives

using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.Structure;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.State
{
    [DataContract]
    [DebuggerDisplay("Zone: {Id}")]
    public class ZoneState : BaseEntity<string>
    {
        #region Properties

        [XmlElement(ElementName = "Rack")]
        [DataMember]
        public virtual RackState[] Racks { get; set; }

        [XmlElement(ElementName = "WorkStation")]
        [DataMember]
        public virtual WorkStationState[] WorkStations { get; set; }

        #endregion Properties
        #region Methods

        #region Static Methods

        public static ZoneState CreateEmpty(Zone zone)
        {
            // Missing rack or workstation lists become empty arrays, so the routing methods find
            // no match instead of reading null.
            return new ZoneState()
            {
                Id = zone.Id,
                Racks = zone.Racks?.Select(x => RackState.CreateEmpty(x)).ToArray() ?? new RackState[0],
                WorkStations = zone.WorkStations?.Select(x => WorkStationState.CreateEmpty(x)).ToArray() ?? new WorkStationState[0]
            };
        }

        /// <summary>
        /// Returns null rather than a partial state if any container cannot be placed, for example
        /// at an unknown rack or workstation, or at a workstation already at capacity.
        /// </summary>
        public static ZoneState FromStateEntries(Zone zone, StateEntry[] entries)
        {
            ZoneState state = ZoneState.CreateEmpty(zone);
            if (state.ApplyState(entries))
                return state;
            return null;
        }

        #endregion Static Methods

        #region Other Methods

        public bool ApplyState(IEnumerable<StateEntry> entries)
        {
            // Entries for other zones are skipped. Entries apply in order, and the first failed
            // Add stops with false, leaving containers added earlier in place.
            foreach (StateEntry entry in entries.Where(x => x.Zone == this.Id))
            {
                // A null Containers array counts as empty, so such an entry adds nothing.
                foreach (Container container in entry.Containers ?? Container.EmptyArray)
                {
                    if (!this.Add(entry.Rack, entry.Level, entry.Bin, container))
                        return false;
                }
            }
            return true;
        }

        public IEnumerable<StateEntry> ToStateEntries()
        {
            // Bins with a null or empty container list produce no entry.
            var binEntries = (
                    from r in Racks
                    from l in r.Levels
                    from b in l.Bins
                    select new StateEntry
                    {
                        Zone = this.Id,
                        Rack = r.Id,
                        Level = l.Id,
                        Bin = b.Id,
                        Containers = b.Containers
                    }
                ).Where(x => x.Containers != null && x.Containers.Any());

            // Every workstation yields an entry, even an empty one, with its id as Rack and level
            // and bin set to 0, which is how the routing methods address it; its Containers may be
            // null.
            var workStationEntries = from w in WorkStations
                                     select new StateEntry
                                     {
                                         Zone = this.Id,
                                         Rack = w.Id,
                                         Level = 0,
                                         Bin = 0,
                                         Containers = w.Containers
                                     };

            // Bin entries come first in the result, then workstation entries.
            return binEntries.Union(workStationEntries);
        }

        #region Add-Remove-Get using a Location

        public bool CanAdd(Location loc)
        {
            // The span is passed as the bin, so a Location's span and a bin id are the same
            // number.
            return this.CanAdd(loc.Rack, loc.Level, loc.Span);
        }

        public bool CanRemove(Location loc)
        {
            return this.CanRemove(loc.Rack, loc.Level, loc.Span);
        }

        public bool Add(Location loc, Container c)
        {
            return this.Add(loc.Rack, loc.Level, loc.Span, c);
        }

        public bool Remove(Location loc, Container c)
        {
            return this.Remove(loc.Rack, loc.Level, loc.Span, c);
        }

        public bool Remove(Location loc, string id)
        {
            return this.Remove(loc.Rack, loc.Level, loc.Span, id);
        }

        public IEnumerable<Container> Get(Location loc)
        {
            return this.Get(loc.Rack, loc.Level, loc.Span);
        }

        #endregion Add-Remove-Get using a Location

        #region Add-Remove-Get using single parammeters

        public bool CanAdd(string rack, int level, int bin)
        {
            // A rack id wins over a workstation with the same id. Workstations are reached only at
            // level 0, bin 0, so ("W1", 0, 0) reaches workstation W1, while ("W1", 1, 0) gives
            // false.
            if (Racks != null && Racks.Any(x => x.Id == rack))
                return Racks.First(x => x.Id == rack).CanAdd(level, bin);
            // Needs WorkStations to be non-null, which CreateEmpty guarantees.
            return (level == 0 && bin == 0 && WorkStations.Any(x => x.Id == rack) && WorkStations.First(x => x.Id == rack).CanAdd());
        }

        public bool CanRemove(string rack, int level, int bin)
        {
            if (Racks != null && Racks.Any(x => x.Id == rack))
                return Racks.First(x => x.Id == rack).CanRemove(level, bin);
            return (level == 0 && bin == 0 && WorkStations.Any(x => x.Id == rack) && WorkStations.First(x => x.Id == rack).CanRemove());
        }

        public bool Add(string rack, int level, int bin, Container c)
        {
            if (Racks != null && Racks.Any(x => x.Id == rack))
                return Racks.First(x => x.Id == rack).Add(level, bin, c);
            return (level == 0 && bin == 0 && WorkStations.Any(x => x.Id == rack) && WorkStations.First(x => x.Id == rack).Add(c));
        }

        public bool Remove(string rack, int level, int bin, Container c)
        {
            if (Racks != null && Racks.Any(x => x.Id == rack))
                return Racks.First(x => x.Id == rack).Remove(level, bin, c);
            return (level == 0 && bin == 0 && WorkStations.Any(x => x.Id == rack) && WorkStations.First(x => x.Id == rack).Remove(c));
        }

        public bool Remove(string rack, int level, int bin, string id)
        {
            if (Racks != null && Racks.Any(x => x.Id == rack))
                return Racks.First(x => x.Id == rack).Remove(level, bin, id);
            return (level == 0 && bin == 0 && WorkStations.Any(x => x.Id == rack) && WorkStations.First(x => x.Id == rack).Remove(id));
        }

        public IEnumerable<Container> Get(string rack, int level, int bin)
        {
            if (Racks != null && Racks.Any(x => x.Id == rack))
                return Racks.First(x => x.Id == rack).Get(level, bin);
            // A workstation's Get may return a null array, while unknown places give the shared
            // empty array.
            if (level == 0 && bin == 0 && WorkStations.Any(x => x.Id == rack))
                return WorkStations.First(x => x.Id == rack).Get();
            return Container.EmptyArray;
        }

        #endregion Add-Remove-Get using single parammeters

        #endregion Other Methods

        #endregion Methods
    }
}
