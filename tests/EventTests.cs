/*
 * Checks that a plug-in's typed event and the generic event carry the same data in both
 * directions. RobotEvent derives from EventBase over its own enum and fixes its direction.
 * Wrapping it in GeenricEvent must keep the enum's numeric value and its type. Wrapping that back
 * must restore the enum value, while the typed class keeps its own direction. Every IEvent
 * property is compared by reflection, so a property added to IEvent is covered without editing the
 * test. The typed event is also round-tripped through DataContractSerializer.
 */
#region Using Directives

using System;
using System.IO;
using System.Runtime.Serialization;
using Think.Renmedor.WCS.API.Entities.Events;
using Think.Renmedor.WCS.API.Enums;
using Xunit;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Tests
{
    public enum RobotEventType
    {
        Arrived = 1,
        /// <summary>
        /// The values are not consecutive, so the check that Left comes across as 3 shows the
        /// numeric value is carried, not the position.
        /// </summary>
        Left = 3
    }

    /// <summary>
    /// A typed event as a plug-in declares it.
    /// </summary>
    public class RobotEvent : EventBase<RobotEventType>
    {
        public RobotEvent() { }

        public RobotEvent(IEvent e) : base(e) { }

        public override EventDiraction Diraction => EventDiraction.Auto;
    }

    public class EventTests
    {
        [Fact]
        public void TypedAndGenericEventsCopyEachOtherFieldByField()
        {
            var typed = new RobotEvent
            {
                Id = Guid.NewGuid(), Type = RobotEventType.Left, State = Status.Started, Date = new DateTime(2026, 1, 2), ReferenceId = "T1",
                IntValue1 = 1, IntValue2 = 2, IntValue3 = 3, IntValue4 = 4, IntValue5 = 5,
                StringValue1 = "a", StringValue2 = "b", StringValue3 = "c", StringValue4 = "d", StringValue5 = "e"
            };

            var generic = new GeenricEvent(typed);
            Assert.Equal(3, generic.TypeValue);
            Assert.Equal(typeof(RobotEventType), generic.TypeDefinition);
            Assert.Equal(EventDiraction.Auto, generic.Diraction);
            foreach (var property in typeof(IEvent).GetProperties())
                Assert.Equal(property.GetValue(typed), property.GetValue(generic));

            // The direction is changed on the generic event, but the typed copy still reports Auto
            // because its override fixes it.
            generic.Diraction = EventDiraction.WCS;
            var back = new RobotEvent(generic);
            Assert.Equal(RobotEventType.Left, back.Type);
            Assert.Equal(EventDiraction.Auto, back.Diraction);
            foreach (var property in typeof(IEvent).GetProperties())
                if (property.Name != nameof(IEvent.Diraction))
                    Assert.Equal(property.GetValue(typed), property.GetValue(back));

            // A typed event goes through the data contract serializer and comes back whole.
            var serializer = new DataContractSerializer(typeof(RobotEvent));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, typed);
            stream.Position = 0;
            var read = (RobotEvent)serializer.ReadObject(stream);
            foreach (var property in typeof(IEvent).GetProperties())
                Assert.Equal(property.GetValue(typed), property.GetValue(read));
        }
    }
}
