using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Think.Renmedor.WCS.API.Entities.Content;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    /// <summary>
    /// A work station in a zone, with its maximum capacity.
    /// </summary>
    [DataContract, DebuggerDisplay("Workstation: {Id}(Type) - {Name}")]
    public class WorkStation : BaseEntity<string>
    {
        /// <summary>
        /// Codigo da estação
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Code { get; set; }

        /// <summary>
        /// Nome da estação
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Descrição da estação
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// Capacidade máxima
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int Capacity { get; set; }
    }
}
