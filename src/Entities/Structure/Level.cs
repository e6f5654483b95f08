/*
 * One storage level of a rack: an integer Id, a name and its spans, each written as a repeated
 * Span element. LevelState.CreateEmpty builds one empty BinState per entry in Spans.
 */
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Entities.State;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    [DataContract, DebuggerDisplay("Level: {Id} (Type) - {Name}")]
    public class Level : BaseEntity<int>
    {
        /// <summary>
        /// Nome do nível
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Vãos do nível de armazenagem
        /// </summary>
        [XmlElement(ElementName = "Span")]
        [DataMember]
        public virtual Span[] Spans { get; set; }
    }
}
