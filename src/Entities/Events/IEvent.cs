/*
 * Read-only contract shared by typed and flat events: identity, status, direction, date, an int
 * type value with its Type, a reference id, and five optional int and five string slots.
 */
#region Using Directives

using System;
using Think.Renmedor.WCS.API.Enums;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.Events
{
    public interface IEvent
    {
        #region Properties

        Guid Id { get; }

        Status State { get; }

        EventDiraction Diraction { get; }

        DateTime Date { get; }

        /// <summary>
        /// The int value of the event's type member, to be read together with TypeDefinition.
        /// </summary>
        int TypeValue { get; }

        Type TypeDefinition { get; }

        string ReferenceId { get; }

        int? IntValue1 { get; }
        int? IntValue2 { get; }
        int? IntValue3 { get; }
        int? IntValue4 { get; }
        int? IntValue5 { get; }

        string StringValue1 { get; }
        string StringValue2 { get; }
        string StringValue3 { get; }
        string StringValue4 { get; }
        string StringValue5 { get; }

        #endregion Properties
    }
}
