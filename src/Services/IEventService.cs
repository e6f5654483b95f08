/*
 * A service operation that creates an event in a named zone and returns a Guid.
 */
using System;
using System.ServiceModel;

using Think.Renmedor.WCS.API.Entities.Events;

namespace Think.Renmedor.WCS.API.Services
{
    public interface IEventService : IService
    {
        [OperationContract]
        Guid Create(string zoneId, IEvent e);
    }
}
