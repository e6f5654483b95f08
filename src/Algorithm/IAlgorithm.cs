/*
 * Declares a service contract that, given a resolver, a zone and a container, returns the Location
 * where that container should be stored or picked from.
 */
#region Using Directives

using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.Structure;
using Think.Renmedor.WCS.API.Helpers;
using Think.Renmedor.WCS.API.Services;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Algorithm
{
    public interface IAlgorithm : IService
    {
        Location FindLocationToStore(IServiceResolver resolver, Zone zone, Container container);
        Location FindLocationToPick(IServiceResolver resolver, Zone zone, Container container);
    }
}
