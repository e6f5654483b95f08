/*
 * Identifies a storage spot by MHA, rack, level and span, shown as slash-separated text and
 * compared field by field.
 */
#region Using Directives

using System.Diagnostics;
using System.Runtime.Serialization;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.Content
{
    [DataContract]
    [DebuggerDisplay("{MHA}/{Rack}/{Level}/{Span}")]
    public class Location
    {
        #region Properties

        [DataMember]
        public virtual string MHA { get; set; }

        [DataMember]
        public virtual string Rack { get; set; }

        [DataMember]
        public virtual int Level { get; set; }

        [DataMember]
        public virtual int Span { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Uses the same format as the DebuggerDisplay, so for example A/R1/2/3.
        /// </summary>
        public override string ToString()
        {
            return $"{this.MHA}/{this.Rack}/{this.Level}/{this.Span}";
        }

        /// <summary>
        /// Compares all four fields by value rather than by reference; throws if l is null.
        /// </summary>
        public bool IsSame(Location l)
        {
            return this.MHA == l.MHA && this.Rack == l.Rack && this.Level == l.Level && this.Span == l.Span;
        }

        #endregion Methods
    }
}
