using System;
using System.Runtime.Serialization;
using Think.Renmedor.WCS.API.Enums;

namespace Think.Renmedor.WCS.API.Entities.Tasks
{
    /// <summary>
    /// Groups tasks that target a single zone. Zone holds the zone Id and ZoneType repeats that
    /// zone's type.
    /// </summary>
    [DataContract]
    public class Group
    {
        /// <summary>
        /// Identificador único do grupo
        /// </summary>
        [DataMember]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Identificador da zona onde o grupo se destina a ser tratado
        /// </summary>
        [DataMember]
        public virtual string Zone { get; set; }

        /// <summary>
        /// Tipo da zona onde o grupo se destina a ser tratado
        /// </summary>
        [DataMember]
        public virtual ZoneType ZoneType { get; set; }

        /// <summary>
        /// Estado atual do grupo
        /// </summary>
        [DataMember]
        public virtual Status State { get; set; }
    }
}
