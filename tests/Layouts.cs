#region Using Directives

using System.IO;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.State;
using Think.Renmedor.WCS.API.Entities.Structure;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Tests
{
    /// <summary>
    /// Zone layouts read from XML as the WCS server reads them, and stored entries for them.
    /// </summary>
    internal static class Layouts
    {
        /// <summary>
        /// Zone HAI1: rack R1 with levels 1-2 and spans 1-2 holding one container each, and
        /// workstation WS1 holding one container.
        /// </summary>
        public const string Small = @"<Zone Id=""HAI1"" Type=""HAI"">
  <WorkStation Id=""WS1"" Capacity=""1"" />
  <Rack Id=""R1""><Dimensions MaxLevel=""2"" MaxSpan=""2"" /></Rack>
</Zone>";

        public static Zone Read(string xml)
        {
            return (Zone)new XmlSerializer(typeof(Zone)).Deserialize(new StringReader(xml));
        }

        public static Zone BuildSmall()
        {
            var zone = Read(Small);
            zone.BuildStructure();
            return zone;
        }

        public static StateEntry Entry(string zone, string rack, int level, int bin, string containerId)
        {
            return new StateEntry { Zone = zone, Rack = rack, Level = level, Bin = bin, Containers = new[] { new Container { Id = containerId } } };
        }
    }
}
