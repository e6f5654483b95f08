/*
 * Adds extension methods that build a ZoneState from flat state entries and search a zone's state
 * by bin, by container id or by container code. Each search filters the entries from
 * ZoneState.ToStateEntries at call time, and the results are enumerated lazily.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.State;
using Think.Renmedor.WCS.API.Entities.Structure;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.Helpers
{
    public static class Extensions
    {
        #region Methods

        #region Zone Extention Methods

        public static ZoneState FromStateEntries(this Zone zone, StateEntry[] entries)
        {
            // Returns null when any entry cannot be placed, as ZoneState.FromStateEntries does.
            return ZoneState.FromStateEntries(zone, entries);
        }

        #endregion Zone Extention Methods

        #region ZoneState Extention Methods

        /// <summary>
        /// A workstation id with level 0 and bin 0 matches that workstation's entry, so this same
        /// call also reads workstation contents.
        /// </summary>
        public static IEnumerable<Container> GetContainers(this ZoneState zoneState, string rackId, int level, int bin)
        {
            // Rebuilds all entries on every call; an empty workstation may add a null Containers
            // entry, which gives no containers.
            return zoneState.ToStateEntries().Where(x => x.Rack == rackId && x.Level == level && x.Bin == bin).SelectMany(x => x.Containers ?? Container.EmptyArray);
        }

        /// <summary>
        /// Matches by Id and skips entries with null Containers; a container found in several
        /// entries yields each of them.
        /// </summary>
        public static IEnumerable<StateEntry> FindByContainerId(this ZoneState zoneState, string containerId)
        {
            return zoneState.ToStateEntries().Where(x => x.Containers != null && x.Containers.Any(c => c.Id == containerId));
        }

        /// <summary>
        /// Same search by Code, which may match containers in several entries.
        /// </summary>
        public static IEnumerable<StateEntry> FindByContainerCode(this ZoneState zoneState, string containerCode)
        {
            return zoneState.ToStateEntries().Where(x => x.Containers != null && x.Containers.Any(c => c.Code == containerCode));
        }

        #endregion ZoneState Extention Methods

        #endregion Methods
    }
}
