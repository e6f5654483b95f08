using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Think.Renmedor.WCS.API.Enums;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    /// <summary>
    /// A storage zone with its points, stations and racks. Racks may be described by dimensions
    /// until BuildStructure expands them.
    /// </summary>
    [DataContract, DebuggerDisplay("Zone: {Id}(Type) - {Name}")]
    public class Zone : BaseEntity<string>
    {
        /// <summary>
        /// Expands every rack that still carries Dimensions. Returns true if at least one rack
        /// changed, for example so the caller knows the layout needs saving.
        /// </summary>
        public bool BuildStructure()
        {
            var hasChanged = false;
            if (Racks != null)
            {
                foreach (var rack in Racks)
                {
                    if (rack.BuildStructure())
                        hasChanged = true;
                }
            }
            return hasChanged;
        }

        /// <summary>
        /// Nome da zona
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Tipo da zona
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual ZoneType Type { get; set; }

        /// <summary>
        /// Descrição da zona
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// Lista de entradas da Zona
        /// </summary>
        [XmlElement(ElementName = "Input")]
        [DataMember]
        public virtual Input[] Inputs { get; set; }

        /// <summary>
        /// Lista de saidas da Zona
        /// </summary>
        [XmlElement(ElementName = "Output")]
        [DataMember]
        public virtual Output[] Outputs { get; set; }

        /// <summary>
        /// Lista de estações da Zona
        /// </summary>
        [XmlElement(ElementName = "WorkStation")]
        [DataMember]
        public virtual WorkStation[] WorkStations { get; set; }

        /// <summary>
        /// Lista de racks da Zona
        /// </summary>
        [XmlElement(ElementName = "Rack")]
        [DataMember]
        public virtual Rack[] Racks { get; set; }
    }
}
