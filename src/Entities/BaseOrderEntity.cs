using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Enums;

namespace Think.Renmedor.WCS.API.Entities
{
    /// <summary>
    /// Adds the order type T, a status and a creation date. T must be a struct that implements
    /// IConvertible, which in practice means an enum.
    /// </summary>
    [DataContract]
    public class BaseOrderEntity<I, T> : BaseEntity<I> where T : struct, IConvertible
    {
        /// <summary>
        /// Tipo de ordem
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual T Type { get; set; }

        /// <summary>
        /// Estado atual da ordem
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual Status State { get; set; }

        /// <summary>
        /// Data de criação da ordem
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual DateTime Date { get; set; } = DateTime.Now;
    }
}
