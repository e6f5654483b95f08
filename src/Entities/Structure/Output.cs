using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    /// <summary>
    /// Exit point of a zone. JoinsWith holds the identifier of the input sequence that receives the
    /// container.
    /// </summary>
    [DataContract, DebuggerDisplay("Out: {Id} ({Code})(Type) - {Name}")]
    public class Output : Point
    {
        /// <summary>
        /// Identificador da sequencia de entrada onde o contentor será enviado
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string JoinsWith { get; set; }
    }
}
