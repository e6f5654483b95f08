// Reads a zone layout, expands it, and stores each container given at the first rack position
// with room, through the state service stand-in in stubs/.

#region Using Directives

using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.Helpers;
using Think.Renmedor.WCS.API.Entities.Structure;
using Think.Renmedor.WCS.API.Helpers;
using Think.Renmedor.WCS.API.Services;
using Think.Renmedor.WCS.API.Stubs;

#endregion Using Directives

// The layout file path comes first; every later argument is a container id to store, in order.
Zone zone;
using (var file = File.OpenRead(args[0]))
    zone = (Zone)new XmlSerializer(typeof(Zone)).Deserialize(file);
// Expands each rack's Dimensions into levels and spans, so the query below has every position to
// try.
zone.BuildStructure();

IState stateService = new InMemoryStateService();
foreach (var id in args.Skip(1))
{
    // The state is rebuilt from the stored entries on each pass, so each id sees the containers
    // placed before it.
    var state = stateService.GetCurrentZoneState(zone);
    // Positions are tried rack by rack, then level, then span, in list order, and the first one
    // that passes CanAdd is taken. In a 2x2 rack of single-container bins, the first id lands at
    // R1/1/1 and the second at R1/1/2.
    var free = (from r in zone.Racks
                from l in r.Levels
                from s in l.Spans
                select new Location { MHA = zone.Id, Rack = r.Id, Level = l.Id, Span = s.Id })
               .FirstOrDefault(state.CanAdd);
    if (free == null)
    {
        Console.WriteLine($"no room for {id}");
        continue;
    }
    state.Add(free, new Container { Id = id });
    // Writes the whole zone's entries back, because the next pass reads the state only from the
    // service.
    stateService.SetCurrentState(zone.Id, state.ToStateEntries().ToArray());
    // Reads the stored state back to show where the container ended up.
    Location at = stateService.GetCurrentZoneState(zone).FindByContainerId(id).First();
    Console.WriteLine($"{id}: {at}");
}
