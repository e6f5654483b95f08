using System;
using System.Runtime.Serialization;
using Think.Renmedor.WCS.API.Enums;
using Think.Renmedor.WCS.API.Entities.Content;

namespace Think.Renmedor.WCS.API.Entities.Tasks
{

    /// <summary>
    /// A unit of work that moves one Container from Source to Destination inside a zone. GroupId is
    /// null when the task belongs to no group.
    /// </summary>
    [DataContract]
    public class Task
    {
        /// <summary>
        /// Identificador único da tarefa
        /// </summary>
        [DataMember]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Identificador opcional de grupo de tarefas
        /// </summary>
        [DataMember]
        public virtual Guid? GroupId { get; set; }

        /// <summary>
        /// Identificador da zona onde a tarefa se destina a ser tratada
        /// </summary>
        [DataMember]
        public virtual string Zone { get; set; }

        /// <summary>
        /// Tipo da zona onde a tarefa se destina a ser tratada
        /// </summary>
        [DataMember]
        public virtual ZoneType ZoneType { get; set; }

        /// <summary>
        /// Tipo da tarefa
        /// </summary>
        [DataMember]
        public virtual TaskType TaskType { get; set; }

        /// <summary>
        /// Localização de origem onde se encontra o item
        /// </summary>
        [DataMember]
        public virtual Location Source { get; set; }

        /// <summary>
        /// Localização de destino onde o item se deve destinar
        /// </summary>
        [DataMember]
        public virtual Location Destination { get; set; }

        /// <summary>
        /// Item de contentor a tratar
        /// </summary>
        [DataMember]
        public virtual Container Container { get; set; }

        /// <summary>
        /// Estado atual da tarefa
        /// </summary>
        [DataMember]
        public virtual Status State { get; set; }

        /// <summary>
        /// Estado de exportação da ordem
        /// </summary>
        [DataMember]
        public virtual ExportState Exported { get; set; }
    }
}
