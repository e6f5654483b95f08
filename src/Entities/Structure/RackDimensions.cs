using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    /// <summary>
    /// Compact rack description. MinLevel, MinSpan and BinCapacity default to 1. MaxLevel and
    /// MaxSpan default to 0, which produces no levels unless they are set.
    /// </summary>
    [DataContract, DebuggerDisplay("Dimensions: {MinLevel}x{MaxLevel} x {MinSpan}x{MaxSpan} x {BinCapacity}")]
    public class RackDimensions
    {
        /// <summary>
        /// Nivelearmazenagem mínimo
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int MinLevel { get; set; } = 1;

        /// <summary>
        /// Nivel de armazenagem máximo
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int MaxLevel { get; set; }

        /// <summary>
        /// Vão minimo do rack
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int MinSpan { get; set; } = 1;

        /// <summary>
        /// Vão máximo do rack
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int MaxSpan { get; set; }

        /// <summary>
        /// Capacidade das posições
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int BinCapacity { get; set; } = 1;
    }
}
