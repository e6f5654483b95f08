/*
 * Defines a data-contract item with a description and a quantity, held in a Container's Items
 * array.
 */
#region Using Directives

using System.Diagnostics;
using System.Runtime.Serialization;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.Content
{
    [DataContract]
    [DebuggerDisplay("{Id} (Quantity: {Quantity}; Description: {Description};")]
    public class Item : BaseEntity<string>
    {
        #region Properties

        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// Decimal, so fractional quantities are kept exactly.
        /// </summary>
        [DataMember]
        public virtual decimal Quantity { get; set; }

        #endregion Properties

        #region Constructors

        public Item() { }

        #endregion Constructors
    }
}
