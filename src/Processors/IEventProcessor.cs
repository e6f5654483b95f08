/*
 * CanProcess screens an event's payload value, and Process handles the whole event and returns its
 * Status.
 */
using System;

using Think.Renmedor.WCS.API.Entities.Events;
using Think.Renmedor.WCS.API.Enums;

namespace Think.Renmedor.WCS.API.Processors
{
    public interface IEventProcessor<T, P> where T : EventBase<P>, IEvent where P : struct, IConvertible
    {
        bool CanProcess(P e);
        Status Process(T e);
    }
}
