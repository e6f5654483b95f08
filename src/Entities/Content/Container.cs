/*
 * Defines a data-contract container entity with a type, code, free-form data, description and the
 * items it holds, plus a shared empty array.
 */
#region Using Directives

using System.Diagnostics;
using System.Runtime.Serialization;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.Content
{
    [DataContract]
    [DebuggerDisplay("Container: {Id} (Code: {Code}; Type: {Type}; Description: {Description}; Data: {Data};")]
    public class Container : BaseEntity<string>
    {
        #region Properties

        [DataMember]
        public virtual string Type { get; set; }

        [DataMember]
        public virtual string Code { get; set; }

        [DataMember]
        public virtual string Data { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual Item[] Items { get; set; }

        #endregion Properties

        #region Constructors

        public Container() { }

        #endregion Constructors

        #region Read-Only Fields

        /// <summary>
        /// A shared zero-length array used in place of null, for example by
        /// WorkStationState.CreateEmpty and by ZoneState when an entry has no containers; being
        /// empty, it cannot be written to.
        /// </summary>
        public static readonly Container[] EmptyArray = new Container[0];

        #endregion Read-Only Fields
    }
}
