/*
 * Observer hooks paired before and after task export, task state change and group export, each
 * given the zone; only the before-state-change hook receives the new Status.
 */
using Think.Renmedor.WCS.API.Entities.Structure;
using Think.Renmedor.WCS.API.Entities.Tasks;
using Think.Renmedor.WCS.API.Enums;

namespace Think.Renmedor.WCS.API.Monitor
{
    public interface ITaskStateChangeMonitor
    {
        void BeforeExportTask(Zone z, Task t);
        void AfterExportTask(Zone z, Task t);

        void BeforeStateChangeTask(Zone z, Task t, Status newState);
        void AfterStateChangeTask(Zone z, Task t);

        void BeforeExportGroup(Zone z, Group g);
        void AfterExportGroup(Zone z, Group g);
    }
}
