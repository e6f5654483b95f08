/*
 * Defines two event shapes that carry the same IEvent payload: a reference id, five optional ints
 * and five strings. EventBase<T> is an abstract typed base whose Type is a convertible struct T
 * and whose direction comes from each subclass. GeenricEvent keeps every value as settable data,
 * including direction and type. Each has a copy constructor from any IEvent, so an event can move
 * between the typed and flat forms, with the type carried as an int plus its Type.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using Think.Renmedor.WCS.API.Enums;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.Events
{
    [DataContract]
    public abstract class EventBase<T> : BaseOrderEntity<Guid, T>, IEvent where T : struct, IConvertible
    {
        /// <summary>
        /// Not a data member, because each subclass fixes its own direction, so the copy
        /// constructor does not copy it.
        /// </summary>
        [IgnoreDataMember]
        public abstract EventDiraction Diraction { get; }

        public EventBase() { }

        public EventBase(IEvent e)
        {
            this.Id = e.Id;
            this.State = e.State;
            this.Date = e.Date;
            this.ReferenceId = e.ReferenceId;
            this.IntValue1 = e.IntValue1;
            this.IntValue2 = e.IntValue2;
            this.IntValue3 = e.IntValue3;
            this.IntValue4 = e.IntValue4;
            this.IntValue5 = e.IntValue5;
            this.StringValue1 = e.StringValue1;
            this.StringValue2 = e.StringValue2;
            this.StringValue3 = e.StringValue3;
            this.StringValue4 = e.StringValue4;
            this.StringValue5 = e.StringValue5;
            // Boxes the int and unboxes it to T. This succeeds only when T is int or an enum
            // backed by int, and otherwise throws InvalidCastException; for example, TypeValue 3
            // gives the T member with value 3.
            this.Type = (T)((object)e.TypeValue);
        }

        #region Properties

        [DataMember]
        public virtual string ReferenceId { get; set; }

        [DataMember]
        public virtual int? IntValue1 { get; set; }

        [DataMember]
        public virtual int? IntValue2 { get; set; }

        [DataMember]
        public virtual int? IntValue3 { get; set; }

        [DataMember]
        public virtual int? IntValue4 { get; set; }

        [DataMember]
        public virtual int? IntValue5 { get; set; }

        [DataMember]
        public virtual string StringValue1 { get; set; }

        [DataMember]
        public virtual string StringValue2 { get; set; }

        [DataMember]
        public virtual string StringValue3 { get; set; }

        [DataMember]
        public virtual string StringValue4 { get; set; }

        [DataMember]
        public virtual string StringValue5 { get; set; }

        #endregion Properties

        #region Read-Only Properties

        /// <summary>
        /// Not serialized: it has no setter and follows from T, as Diraction follows from the
        /// subclass and TypeValue from Type.
        /// </summary>
        [IgnoreDataMember]
        public Type TypeDefinition => typeof(T);

        /// <summary>
        /// Gives the numeric value of Type, so a member with value 3 gives 3; GeenricEvent stores
        /// this value, and the copy constructor casts it back.
        /// </summary>
        [IgnoreDataMember]
        public int TypeValue => Convert.ToInt32(this.Type);

        #endregion Read-Only Properties
    }

    [DataContract]
    public class GeenricEvent : BaseEntity<Guid>, IEvent
    {
        [DataMember]
        public virtual DateTime Date { get; set; } = DateTime.Now;

        public GeenricEvent() { }

        public GeenricEvent(IEvent e)
        {
            this.Id = e.Id;
            this.State = e.State;
            this.Date = e.Date;
            // Copied as data here, whereas EventBase<T> takes it from its subclass.
            this.Diraction = e.Diraction;
            this.ReferenceId = e.ReferenceId;
            this.IntValue1 = e.IntValue1;
            this.IntValue2 = e.IntValue2;
            this.IntValue3 = e.IntValue3;
            this.IntValue4 = e.IntValue4;
            this.IntValue5 = e.IntValue5;
            this.StringValue1 = e.StringValue1;
            this.StringValue2 = e.StringValue2;
            this.StringValue3 = e.StringValue3;
            this.StringValue4 = e.StringValue4;
            this.StringValue5 = e.StringValue5;
            this.TypeValue = e.TypeValue;
            // Together, the Type and the int record which enum the event used and which member it
            // held.
            this.TypeDefinition = e.TypeDefinition;
        }

        #region Properties

        [DataMember]
        public virtual string ReferenceId { get; set; }

        [DataMember]
        public virtual EventDiraction Diraction { get; set; }

        [DataMember]
        public virtual int? IntValue1 { get; set; }

        [DataMember]
        public virtual int? IntValue2 { get; set; }

        [DataMember]
        public virtual int? IntValue3 { get; set; }

        [DataMember]
        public virtual int? IntValue4 { get; set; }

        [DataMember]
        public virtual int? IntValue5 { get; set; }

        [DataMember]
        public virtual string StringValue1 { get; set; }

        [DataMember]
        public virtual string StringValue2 { get; set; }

        [DataMember]
        public virtual string StringValue3 { get; set; }

        [DataMember]
        public virtual string StringValue4 { get; set; }

        [DataMember]
        public virtual string StringValue5 { get; set; }

        [DataMember]
        public Type TypeDefinition { get; set; }

        [DataMember]
        public int TypeValue { get; set; }

        [DataMember]
        public virtual Status State { get; set; }

        #endregion Properties
    }
}
