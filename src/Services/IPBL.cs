using System;
using System.ComponentModel;
using System.ServiceModel;

using Think.Renmedor.WCS.API.Entities.State;

namespace Think.Renmedor.WCS.API.Services
{
    /// <summary>
    /// PickByLight service contract.
    /// </summary>
    [ServiceContract(Name = "tasks.base.pbl.json")]
    public interface IPBL : ITaskServiceProvider, IService
    {
        /// <summary>
        /// Create tasks for PBL light walls.
        /// </summary>
        /// <param name="data">PBL light data.</param>
        /// <returns>Array of cached task Id's.</returns>
        [OperationContract]
        [Description("Create display tasks for Pick By Light rack.")]
        [return: Description("ID of cached task.")]
        Guid[] CreateDisplayTasks(string zoneId, StateEntry[] data); 
    }
}
