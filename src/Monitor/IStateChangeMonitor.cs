/*
 * A service notified of zone state changes, receiving modified and removed entries as separate
 * sequences in each call.
 */
using System.Collections.Generic;

using Think.Renmedor.WCS.API.Entities.State;
using Think.Renmedor.WCS.API.Entities.Structure;
using Think.Renmedor.WCS.API.Services;

namespace Think.Renmedor.WCS.API.Monitor
{
    public interface IStateChangeMonitor : IService
    {
        void StateModified(Zone zone, IEnumerable<StateEntry> modified, IEnumerable<StateEntry> removed);
    }
}
