using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    /// <summary>
    /// A bin position within a level. Capacity is copied into BinState when the empty state is
    /// created.
    /// </summary>
    [DataContract, DebuggerDisplay("Span: {Id}(Type) - {Name}")]
    public class Span : BaseEntity<int>
    {
        /// <summary>
        /// Nome do vão
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Capacidade maxima do vão
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int Capacity { get; set; }
    }
}
