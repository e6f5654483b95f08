// Stand-in for the WCS server's state service (IState), which is not part of this library and is
// not rebuilt. It keeps each zone's entries in memory so that the example and the tests can run
// ServiceHelpers.GetCurrentZoneState; the members that nothing here calls throw NotSupportedException.

#region Using Directives

using System;
using System.Collections.Generic;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.State;
using Think.Renmedor.WCS.API.Services;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Stubs
{
    /// <summary>
    /// In-memory state service: SetCurrentState stores the entries given for a zone and
    /// GetCurrentState returns them.
    /// </summary>
    public class InMemoryStateService : IState
    {
        #region Fields

        private readonly Dictionary<string, StateEntry[]> states = new Dictionary<string, StateEntry[]>();

        #endregion Fields

        #region Methods

        public StateEntry[] GetCurrentState(string zoneId)
        {
            return this.states.TryGetValue(zoneId, out var entries) ? entries : new StateEntry[0];
        }

        public bool SetCurrentState(string zoneId, StateEntry[] state, bool forece = false)
        {
            this.states[zoneId] = state;
            return true;
        }

        public Container[] Get(string zoneId, Location loc) => throw new NotSupportedException();
        public bool CanAdd(string zoneId, Location loc) => throw new NotSupportedException();
        public bool CanRemove(string zoneId, Location loc) => throw new NotSupportedException();
        public bool Add(string zoneId, Location loc, Container c) => throw new NotSupportedException();
        public bool Remove(string zoneId, Location loc, Container c) => throw new NotSupportedException();
        public bool Remove(string zoneId, Location loc, string id) => throw new NotSupportedException();
        public Container[] Get(string zoneId, string rackId, int level, int bin) => throw new NotSupportedException();
        public bool CanAdd(string zoneId, string rackId, int level, int bin) => throw new NotSupportedException();
        public bool CanRemove(string zoneId, string rackId, int level, int bin) => throw new NotSupportedException();
        public bool Add(string zoneId, string rackId, int level, int bin, Container c) => throw new NotSupportedException();
        public bool Remove(string zoneId, string rackId, int level, int bin, Container c) => throw new NotSupportedException();
        public bool Remove(string zoneId, string rackId, int level, int bin, string id) => throw new NotSupportedException();

        #endregion Methods
    }
}
