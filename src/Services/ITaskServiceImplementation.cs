/*
 * A task service provider that also reports its ZoneType as a service operation.
 */
using System.ServiceModel;

using Think.Renmedor.WCS.API.Enums;

namespace Think.Renmedor.WCS.API.Services
{
    public interface ITaskServiceImplementation : ITaskServiceProvider, IService
    {
        [OperationContract] ZoneType GetZoneType();
    }
}
