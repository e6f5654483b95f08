/*
 * Base for entities: one Id of type I, serialized as an XML attribute and as a data member.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Think.Renmedor.WCS.API.Entities
{
    [DataContract]
    public class BaseEntity<I>
    {
		/// <summary>
        /// Identificador da entidade
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual I Id { get; set; }
    }
}
