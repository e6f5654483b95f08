using System.ComponentModel;
using System.ServiceModel;

using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.State;
using Container = Think.Renmedor.WCS.API.Entities.Content.Container;

namespace Think.Renmedor.WCS.API.Services
{
    /// <summary>
    /// Zone state query service contract.
    /// </summary>
    [ServiceContract(Name = "state.json")]
    public interface IState : IService
    {
        /// <summary>
        /// Get current zone state.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <returns>Return zone state.</returns>
        [OperationContract]
        [Description("Extract current zone state.")]
        [return: Description("Content state of zone.")]
        StateEntry[] GetCurrentState([Description("Zone Id.")] string zoneId);

        /// <summary>
        /// Set current zone state.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="state">State to set.</param>
        /// <param name="forece">Override state with specified.</param>
        /// <returns>True if state is set correct.</returns>
        [OperationContract]
        [Description("Set current zone state.")]
        [return: Description("True if zone state was set.")]
        bool SetCurrentState([Description("Zone Id.")] string zoneId, [Description("State to set.")] StateEntry[] state, [Description("Force state override.")] bool forece = false);

        /// <summary>
        /// Get container from specified position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="loc">Container position.</param>
        /// <returns>Return list of containers on specified position.</returns>
        [OperationContract(Name = "GetLoc")]
        [Description("Get container at specified position.")]
        [return: Description("List of containers in location.")]
        Container[] Get(string zoneId, Location loc);

        /// <summary>
        /// Check if container can be added to specified position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="loc">Container position.</param>
        /// <returns>Return true if container can be added.</returns>
        [OperationContract(Name = "CanAddLoc")]
        [Description("Check if container can be added to specified position.")]
        [return: Description("True if container can be added.")]
        bool CanAdd(string zoneId, Location loc);

        /// <summary>
        /// Check if container can be removed from specified position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="loc">Container position.</param>
        /// <returns>Return true if container can be removed.</returns>
        [OperationContract(Name = "CanRemoveLoc")]
        [Description("Check if container can be removed from specified position.")]
        [return: Description("True if container can be removed.")]
        bool CanRemove(string zoneId, Location loc);

        /// <summary>
        /// Add container to specified position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="loc">Container position.</param>
        /// <param name="c">Container to add.</param>
        /// <returns>Return true if container was added to specified position.</returns>
        [OperationContract(Name = "AddLoc")]
        [Description("Add container to specified position.")]
        [return: Description("True if container was added.")]
        bool Add(string zoneId, Location loc, Container c);

        /// <summary>
        /// Remove container from specified position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="loc">Container position.</param>
        /// <param name="c">Container to remove.</param>
        /// <returns>Return true if container was removed from specified position.</returns>
        [OperationContract(Name = "RemoveLoc")]
        [Description("Remove container from specified position.")]
        [return: Description("True if container was removed.")]
        bool Remove(string zoneId, Location loc, Container c);

        /// <summary>
        /// Remove container from specified position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="loc">Container position.</param>
        /// <param name="id">Container Id to remove.</param>
        /// <returns>Return true if container was removed from specified position.</returns>
        [OperationContract(Name = "RemoveByIdLoc")]
        [Description("Remove container from specified position.")]
        [return: Description("True if container was removed.")]
        bool Remove(string zoneId, Location loc, string id);

        /// <summary>
        /// Get container from specified rack position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="rackId">Rack Id.</param>
        /// <param name="level">Level on rack.</param>
        /// <param name="bin">Bin on level.</param>
        /// <returns>Return list of containers on specified position.</returns>
        [OperationContract]
        [Description("Get container at specified position.")]
        [return: Description("List of containers in location.")]
        Container[] Get([Description("Zone Id.")] string zoneId, [Description("Rack Id.")] string rackId, [Description("Level.")] int level, [Description("Bin.")] int bin);

        /// <summary>
        /// Check if container can be added to specified rack position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="rackId">Rack Id.</param>
        /// <param name="level">Level on rack.</param>
        /// <param name="bin">Bin on level.</param>
        /// <returns>Return true if container can be added.</returns>
        [OperationContract]
        [Description("Check if container can be added to specified position.")]
        [return: Description("True if container can be added.")]
        bool CanAdd([Description("Zone Id.")] string zoneId, [Description("Rack Id.")] string rackId, [Description("Level.")] int level, [Description("Bin.")] int bin);

        /// <summary>
        /// Check if container can be removed from specified rack position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="rackId">Rack Id.</param>
        /// <param name="level">Level on rack.</param>
        /// <param name="bin">Bin on level.</param>
        /// <returns>Return true if container can be removed.</returns>
        [OperationContract]
        [Description("Check if container can be removed from specified position.")]
        [return: Description("True if container can be removed.")]
        bool CanRemove([Description("Zone Id.")] string zoneId, [Description("Rack Id.")] string rackId, [Description("Level.")] int level, [Description("Bin.")] int bin);

        /// <summary>
        /// Add container to specified rack position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="rackId">Rack Id.</param>
        /// <param name="level">Level on rack.</param>
        /// <param name="bin">Bin on level.</param>
        /// <param name="c">Container to add.</param>
        /// <returns>Return true if container was added to specified position.</returns>
        [OperationContract]
        [Description("Add container to specified position.")]
        [return: Description("True if container was added.")]
        bool Add([Description("Zone Id.")] string zoneId, [Description("Rack Id.")] string rackId, [Description("Level.")] int level, [Description("Bin.")] int bin, [Description("Container.")] Container c);

        /// <summary>
        /// Remove container from specified rack position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="rackId">Rack Id.</param>
        /// <param name="level">Level on rack.</param>
        /// <param name="bin">Bin on level.</param>
        /// <param name="c">Container to remove.</param>
        /// <returns>Return true if container was removed from specified position.</returns>
        [OperationContract]
        [Description("Remove container from specified position.")]
        [return: Description("True if container was removed.")]
        bool Remove([Description("Zone Id.")] string zoneId, [Description("Rack Id.")] string rackId, [Description("Level.")] int level, [Description("Bin.")] int bin, [Description("Container.")] Container c);

        /// <summary>
        /// Remove container from specified rack position.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <param name="rackId">Rack Id.</param>
        /// <param name="level">Level on rack.</param>
        /// <param name="bin">Bin on level.</param>
        /// <param name="id">Container identifier to remove.</param>
        /// <returns>Return true if container was removed from specified position.</returns>
        [OperationContract(Name = "RemoveById")]
        [Description("Remove container from specified position.")]
        [return: Description("True if container was removed.")]
        bool Remove([Description("Zone Id.")] string zoneId, [Description("Rack Id.")] string rackId, [Description("Level.")] int level, [Description("Bin.")] int bin, [Description("Container Id.")] string id);
    }
}
