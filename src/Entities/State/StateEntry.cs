using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Think.Renmedor.WCS.API.Entities.Content;

namespace Think.Renmedor.WCS.API.Entities.State
{
    /// <summary>
    /// One stored stock record, keyed by zone, rack, level and bin.
    /// </summary>
    [DataContract, DebuggerDisplay("{Zone}/{Rack}/{Level}/{Bin}")]
    public class StateEntry
    {
        /// <summary>
        /// Zona a que se refere o stock
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Zone { get; set; }

        /// <summary>
        /// Rack a que se refere o stock
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Rack { get; set; }

        /// <summary>
        /// Nivel a que se refere o stock
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int Level { get; set; }

        /// <summary>
        /// Span a que se refere o stock
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int Bin { get; set; }

        /// <summary>
        /// Contentores
        /// </summary>
        [XmlElement(ElementName = "Container")]
        [DataMember]
        public virtual Container[] Containers { get; set; }

        /// <summary>
        /// Converts to a Location: Zone goes to MHA and Bin goes to Span. The Containers are not
        /// carried over.
        /// </summary>
        public static implicit operator Location(StateEntry entry) => new Location
        {
            MHA = entry.Zone,
            Rack = entry.Rack,
            Level = entry.Level,
            Span = entry.Bin
        };
    }
}
