/*
 * A disposable component with Start and Stop, which plugins supply through GetMonitors.
 */
using System;

namespace Think.Renmedor.WCS.API.Monitor
{
    public interface IMonitor : IDisposable
    {
        void Start();
        void Stop();
    }
}
