/*
 * Checks that a zone read from XML keeps its type, inputs, outputs and workstations. It also
 * checks how BuildStructure expands each rack's Dimensions. Levels run from 1 to MaxLevel, and
 * spans run from MinSpan, or 1 when MinSpan is absent, up to MaxSpan. A listed level inside that
 * range is kept as written and a listed level outside it is dropped. Dimensions is null
 * afterwards. The first call returns true and a second call returns false.
 */
#region Using Directives

using System.Linq;
using Think.Renmedor.WCS.API.Entities.Structure;
using Think.Renmedor.WCS.API.Enums;
using Xunit;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Tests
{
    public class LayoutTests
    {
        [Fact]
        public void BuildStructure_ExpandsDimensionsAndKeepsListedLevels()
        {
            var zone = Layouts.Read(@"<Zone Id=""HAI1"" Type=""PBL"">
  <Input Id=""IN1"" JoinsWith=""OUT9"" Type=""Scanner"" />
  <Output Id=""OUT1"" JoinsWith=""IN9"" />
  <WorkStation Id=""WS1"" Capacity=""2"" />
  <Rack Id=""R1""><Dimensions MaxLevel=""2"" MinSpan=""2"" MaxSpan=""4"" BinCapacity=""2"" /></Rack>
  <Rack Id=""R2"">
    <Dimensions MaxLevel=""2"" MaxSpan=""3"" />
    <Level Id=""2"" Name=""Top""><Span Id=""7"" Capacity=""5"" /></Level>
    <Level Id=""5"" />
  </Rack>
</Zone>");
            Assert.Equal(ZoneType.PBL, zone.Type);
            Assert.Equal(PointType.Scanner, zone.Inputs[0].Type);
            Assert.Equal("IN9", zone.Outputs[0].JoinsWith);
            Assert.Equal(2, zone.WorkStations[0].Capacity);

            Assert.True(zone.BuildStructure());

            var r1 = zone.Racks[0];
            Assert.Null(r1.Dimensions);
            Assert.Equal(new[] { 1, 2 }, r1.Levels.Select(x => x.Id));
            Assert.All(r1.Levels, level =>
            {
                // MinSpan 2 and MaxSpan 4 give spans 2, 3 and 4, each with the BinCapacity of 2.
                Assert.Equal(new[] { 2, 3, 4 }, level.Spans.Select(x => x.Id));
                Assert.All(level.Spans, span => Assert.Equal(2, span.Capacity));
            });

            // Level 2 stays as listed, level 1 is generated and level 5 lies outside the dimensions.
            var r2 = zone.Racks[1];
            Assert.Equal(new[] { 1, 2 }, r2.Levels.Select(x => x.Id));
            // R2 has no MinSpan, so its generated level 1 gets spans 1 to 3.
            Assert.Equal(new[] { 1, 2, 3 }, r2.Levels[0].Spans.Select(x => x.Id));
            Assert.Equal("Top", r2.Levels[1].Name);
            // The listed level keeps span 7 with capacity 5, even though 7 lies past MaxSpan 3.
            Assert.Equal(5, Assert.Single(r2.Levels[1].Spans, x => x.Id == 7).Capacity);

            Assert.False(zone.BuildStructure());
        }
    }
}
