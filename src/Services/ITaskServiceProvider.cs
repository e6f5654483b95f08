using System;
using System.ComponentModel;
using System.ServiceModel;

using Think.Renmedor.WCS.API.Entities.Tasks;
using Think.Renmedor.WCS.API.Enums;

namespace Think.Renmedor.WCS.API.Services
{
    /// <summary>
    /// Shared task and group operations. WCF needs a distinct name for each operation, so the array
    /// overload of Create is exposed as CreateMany. Lookups by task or group id take no zone.
    /// Cancel, CreateGroup, GetGroup and ExecuteGroup do take a zone id. A task joins a group
    /// through the group id given when it is created, and ExecuteGroup then starts the group.
    /// Cancel and execute calls report success as a bool. GetStatus and GetGroupStatus return a
    /// Status value, which can be NotSupported (-1).
    /// </summary>
    [ServiceContract]
    public interface ITaskServiceProvider : IService
    {
        /// <summary>
        /// Create task.
        /// </summary>
        /// <param name="task">Task.</param>
        /// <returns>ID of cached task.</returns>
        [OperationContract] Guid Create(Task task);

        /// <summary>
        /// Create task.
        /// </summary>
        /// <param name="tasks">Tasks.</param>
        /// <returns>ID of cached task.</returns>
        [OperationContract(Name = "CreateMany")] Guid[] Create(Task[] tasks);

        /// <summary>
        /// Get task by Id.
        /// </summary>
        /// <param name="id">Task Id.</param>
        /// <returns>Task.</returns>
        [OperationContract] Task GetTask(Guid id);

        /// <summary>
        /// Get list of task in group.
        /// </summary>
        /// <returns>List of tasks in group.</returns>
        [OperationContract] Task[] GetTasksInGroup(Guid groupId);

        /// <summary>
        /// Get not finished tasks.
        /// </summary>
        /// <returns>List with tasks that in cache and task list vs task from db where it is finished status.</returns>
        [OperationContract] Task[] GetTasksNotFinished();

        /// <summary>
        /// Get task status.
        /// </summary>
        /// <param name="id">Task id.</param>
        /// <returns>Status.</returns>
        [OperationContract]
        [Description("Get task status.")]
        [return: Description("ID of cached task.")]
        Status GetStatus(Guid id);

        /// <summary>
        /// Get group status.
        /// </summary>
        /// <param name="id">Group id.</param>
        /// <returns>Status.</returns>
        [OperationContract] Status GetGroupStatus(Guid id);

        /// <summary>
        /// Cancel task.
        /// </summary>
        /// <param name="id">Task Id.</param>
        [OperationContract] bool CancelTask(string zoneId, Guid id);

        /// <summary>
        /// Create task group.
        /// </summary>
        /// <returns>Group ID.</returns>
        [OperationContract] Guid CreateGroup(string zoneId);

        /// <summary>
        /// Get task group.
        /// </summary>
        /// <param name="id">Group Id.</param>
        /// <returns>Group of tasks.</returns>
        [OperationContract] Group GetGroup(string zoneId, Guid id);

        /// <summary>
        /// Get list of unfinished groups.
        /// </summary>
        /// <returns>List with tasks that in cache and task list vs task from db where it is finished status.</returns>
        [OperationContract] Group[] GetGroupsNotFinished();

        /// <summary>
        /// Start group.
        /// </summary>
        /// <param name="id">Group Id.</param>
        [OperationContract] bool ExecuteGroup(string zoneId, Guid id);

        /// <summary>
        /// Cancel group.
        /// </summary>
        /// <param name="id">Group Id.</param>
        [OperationContract] bool CancelGroup(string zoneId, Guid id);
    }
}
