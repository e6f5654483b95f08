using System;
using System.Runtime.Serialization;

namespace Think.Renmedor.WCS.API.Entities.Tasks
{
    /// <summary>
    /// Adds an optional WCS Guid and start and end dates to an order with a long Id. The dates stay
    /// null until those events happen.
    /// </summary>
    [DataContract]
    public class TaskBase<T> : BaseOrderEntity<long, T> where T : struct, IConvertible
    {
        /// <summary>
        /// Indica o id WCS da WT
        /// </summary>
        [DataMember]
        public virtual Guid? IdWCS { get; set; }

        /// <summary>
        /// Indica a data em que a tarefa foi imciada para ser executada
        /// </summary>
        [DataMember]
        public virtual DateTime? StartDate { get; set; }

        /// <summary>
        /// Indica a data em que a tarefa foi terminada
        /// </summary>
        [DataMember]
        public virtual DateTime? EndDate { get; set; }
    }
}
