/*
 * Builds a zone's current state. It starts from an empty ZoneState shaped by the zone's structure,
 * then applies what the state service reports for the zone's Id.
 */
using Think.Renmedor.WCS.API.Exceptions;
using Think.Renmedor.WCS.API.Services;
using Think.Renmedor.WCS.API.Entities.State;
using Think.Renmedor.WCS.API.Entities.Structure;

namespace Think.Renmedor.WCS.API.Helpers
{
    public static class ServiceHelpers
    {
        public static ZoneState GetCurrentZoneState(this IState stateService, Zone zone)
        {
            var state = ZoneState.CreateEmpty(zone);
            state.ApplyState(stateService.GetCurrentState(zone.Id));
            return state;
        }
    }
}
