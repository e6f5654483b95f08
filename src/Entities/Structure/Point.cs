using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    /// <summary>
    /// Base type for zone inputs and outputs, identified by Id and Code.
    /// </summary>
    [DataContract, DebuggerDisplay("Point: {Id}({Code})(Type) - {Name}")]
    public class Point : BaseEntity<string>
    {
        /// <summary>
        /// Codigo do ponto
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Code { get; set; }

        /// <summary>
        /// Tipo do ponto
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual PointType Type { get; set; }

        /// <summary>
        /// Nome do ponto
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Descrição do ponto
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Description { get; set; }
    }
}
