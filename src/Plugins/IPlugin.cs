/*
 * Init hands over a name, a service resolver and configuration; the remaining members expose the
 * plugin's services, monitors, one algorithm, event processors for a given zone and both kinds of
 * state-change monitor.
 */
using System;
using System.Collections.Generic;
using Think.Renmedor.WCS.API.Algorithm;
using Think.Renmedor.WCS.API.Configuration;
using Think.Renmedor.WCS.API.Entities.Events;
using Think.Renmedor.WCS.API.Entities.Structure;
using Think.Renmedor.WCS.API.Helpers;
using Think.Renmedor.WCS.API.Monitor;
using Think.Renmedor.WCS.API.Processors;
using Think.Renmedor.WCS.API.Services;

namespace Think.Renmedor.WCS.API.Plugins
{
    public interface IPlugin
    {
        void Init(string name, IServiceResolver manager, PluginConfiguration configuration);

        IEnumerable<IService> GetServices();
        IEnumerable<IMonitor> GetMonitors();
        IAlgorithm GetAlgorithm();
        /// <summary>
        /// Processors are requested per zone and per event type T; T's payload type P is what
        /// IEventProcessor.CanProcess inspects.
        /// </summary>
        IEnumerable<IEventProcessor<T, P>> GetEventProcessors<T, P>(Zone zone) where T : EventBase<P>, new() where P : struct, IConvertible;
        IEnumerable<IStateChangeMonitor> GetStateChangeMonitors();
        IEnumerable<ITaskStateChangeMonitor> GetTaskStateChangeMonitors();
    }
}
