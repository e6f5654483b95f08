using System;
using System.ComponentModel;
using System.ServiceModel;

using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.State;
using Container = Think.Renmedor.WCS.API.Entities.Content.Container;

namespace Think.Renmedor.WCS.API.Services
{
    /// <summary>
    /// HAI zone service contract.
    /// </summary>
    [ServiceContract(Name = "tasks.base.hai.json")]
    public interface IHAI : ITaskServiceProvider, IService
    {
        /// <summary>
        /// Create task for loading container from MHA to defined position.
        /// </summary>
        /// <param name="sourceMHA">MHA where load container</param>
        /// <param name="destination">Destination of forklift (must be equals to loading position in structure)</param>
        /// <param name="container">Container</param>
        /// <param name="groupId">Id of group where task reside</param>
        /// <returns>ID of created task.</returns>
        [OperationContract]
        [Description("Create load task for HAI robot.")]
        [return: Description("ID of cached task.")]
        Guid CreateLoadTask(string zoneId, string sourceMHA, Location destination, Container container, Guid? groupId);

        /// <summary>
        /// Create task for loading container from defined position to MHA.
        /// </summary>
        /// <param name="source">Position of forklift (must be equals to unloading position in structure)</param>
        /// <param name="destinationMHA">MHA where load container</param>
        /// <param name="container">Container</param>
        /// <param name="groupId">Id of group where task reside</param>
        /// <returns>ID of created task.</returns>
        [OperationContract]
        [Description("Create unload task for HAI robot.")]
        [return: Description("ID of cached task.")]
        Guid CreateUnLoadTask(string zoneId, Location source, string destinationMHA, Container container, Guid? groupId);

        /// <summary>
        /// Create task for relocate container from defined position to another defined place.
        /// </summary>
        /// <param name="source">Source position of forklift (must be equals to unloading position in structure)</param>
        /// <param name="destination">Destination of forklift (must be equals to loading position in structure)</param>
        /// <param name="groupId">Id of group where task reside</param>
        /// <returns>ID of created task.</returns>
        [OperationContract]
        Guid CreateRelocateTask(string zoneId, Location source, Location destination, Guid? groupId);

        /// <summary>
        /// Get specified zone real state. 
        /// </summary>
        /// <returns>Zone state.</returns>
        [OperationContract] ZoneState GetRealState(string zoneId);

        /// <summary>
        /// Recalculate zone state from events.
        /// </summary>
        [OperationContract] bool RebuildState(string zoneId);

        /// <summary>
        /// Provide callback.
        /// </summary>
        /// <param name="callbackData">Callback data.</param>
        [OperationContract]
        [Description("Save callback data to events.")]
        void Callback(string callbackData);
    }
}
