using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    /// <summary>
    /// Entry point of a zone. JoinsWith holds the identifier of the output sequence that feeds it.
    /// </summary>
    [DataContract, DebuggerDisplay("In: {Id} ({Code})(Type) - {Name}")]
    public class Input : Point
    {
        /// <summary>
        /// Identificador da sequencia de saída onde provem os contentores
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string JoinsWith { get; set; }
    }
}
