using System.ComponentModel;
using System.ServiceModel;

using Think.Renmedor.WCS.API.Entities.Structure;

namespace Think.Renmedor.WCS.API.Services
{
    /// <summary>
    /// Zone structure query service contract.
    /// </summary>
    [ServiceContract(Name = "stricture.json")]
    public interface IStructure : IService
    {
        /// <summary>
        /// Get structure of zone.
        /// </summary>
        /// <param name="zoneId">Zone Id.</param>
        /// <returns>Zone structure with points (position), containers and racks.</returns>
        [OperationContract]
        [Description("Get zone structure.")]
        [return: Description("Zone structure definition.")]
        Zone GetZoneStructure([Description("Zone Id.")] string zoneId);

        /// <summary>
        /// Get list of points.
        /// </summary>
        /// <returns>List of all points.</returns>
        [OperationContract]
        [Description("Get list of defined points of contact.")]
        [return: Description("List of defined points of contact.")]
        Point[] GetPoints();
    }
}
