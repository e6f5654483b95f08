/*
 * Checks how PluginConfiguration's path lookups read a nested Parameter tree deserialized from
 * XML. Read parses one fixed document: a Db parameter with two children, and two Zone parameters
 * that share a name. The tests pin four rules. Slash paths walk child names level by level.
 * Repeated names fan out to every match in document order. Single-value lookups take the first
 * match. Unknown, empty or too-deep paths, a null configuration and a leaf built with a null child
 * list give an empty sequence or null instead of throwing.
 */
#region Using Directives

using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Configuration;
using Think.Renmedor.WCS.API.Helpers;
using Xunit;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Tests
{
    public class ConfigurationTests
    {
        private static PluginConfiguration Read()
        {
            // Each test parses its own copy, so no test sees another's changes.
            return (PluginConfiguration)new XmlSerializer(typeof(PluginConfiguration)).Deserialize(new StringReader(@"<PluginConfiguration>
  <Parameter Name=""Db"">
    <Parameter Name=""Host"" Value=""localhost"" />
    <Parameter Name=""Port"" Value=""1433"" />
  </Parameter>
  <Parameter Name=""Zone"" Value=""HAI1""><Parameter Name=""Rack"" Value=""R1"" /></Parameter>
  <Parameter Name=""Zone"" Value=""HAI2""><Parameter Name=""Rack"" Value=""R2"" /><Parameter Name=""Rack"" Value=""R3"" /></Parameter>
</PluginConfiguration>"));
        }

        [Fact]
        public void ReadsParametersBySlashPath()
        {
            var config = Read();
            Assert.Equal("1433", config.GetValue("Db/Port"));
            Assert.Equal("localhost", config.GetParam("Db/Host").Value);
            Assert.Equal(new[] { "localhost" }, config.GetValues("Db/Host"));
            // GetParams("Db") yields the Db node itself, and its two children are Host and Port.
            Assert.Equal(2, Assert.Single(config.GetParams("Db")).Parameters.Count);
        }

        [Fact]
        public void DuplicateNamesFanOut()
        {
            var config = Read();
            Assert.Equal(new[] { "HAI1", "HAI2" }, config.GetValues("Zone"));
            // The Rack values are gathered under both Zone nodes: R1 from HAI1, then R2 and R3
            // from HAI2.
            Assert.Equal(new[] { "R1", "R2", "R3" }, config.GetValues("Zone/Rack"));
            // With several matches, GetValue returns the first one in document order.
            Assert.Equal("R1", config.GetValue("Zone/Rack"));
        }

        [Fact]
        public void MissingPathsGiveNothing()
        {
            var config = Read();
            Assert.Empty(config.GetParams("Db/User"));
            // Host is a leaf, so a path one step deeper matches nothing.
            Assert.Empty(config.GetValues("Db/Host/Name"));
            Assert.Null(config.GetParam("Queue/Host"));
            Assert.Null(config.GetValue("Host"));
            Assert.Empty(config.GetParams(""));
            // Called on a null configuration, GetParams must give an empty sequence rather than
            // throw.
            Assert.Empty(((PluginConfiguration)null).GetParams("Db"));
            Assert.Null(new PluginConfiguration().GetValue("Db"));

            // A leaf built in code keeps a null Parameters list.
            var built = new PluginConfiguration { Parameters = new List<Parameter> { new Parameter("Db", null, new List<Parameter> { new Parameter("Host", "localhost") }) } };
            Assert.Null(built.GetValue("Db/Host/Name"));
            Assert.Empty(built.GetParams("Db/Host/Name"));
        }
    }
}
