/*
 * Tracks the containers at one workstation against its capacity, serializable both as XML and as a
 * data contract. CreateEmpty starts from the WorkStation definition. The Can checks and Add treat
 * null slots as free room, and Add drops them when it rebuilds the array.
 */
#region Using Directives

using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.Structure;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Entities.State
{
    [DataContract]
    [DebuggerDisplay("WorkStation: {Id} (Capacity: {Capacity}); IsEmpty: {IsEmpty}")]
    public class WorkStationState : BaseEntity<string>
    {
        #region Properties
        [XmlElement(ElementName = "Container")]
        [DataMember]
        public virtual Container[] Containers { get; set; }

        [XmlAttribute]
        [DataMember]
        public virtual int Capacity { get; set; }

        #endregion Properties

        #region Read-Only Properties

        /// <summary>
        /// True for a null array, an empty array, or one that holds only nulls.
        /// </summary>
        [XmlIgnore]
        public bool IsEmpty => this.Containers == null || !this.Containers.Any(x => x != null);

        #endregion Read-Only Properties

        #region Methods

        #region Static Methods

        public static WorkStationState CreateEmpty(WorkStation workStation)
        {
            return new WorkStationState()
            {
                Id = workStation.Id,
                Capacity = workStation.Capacity,
                Containers = Container.EmptyArray
            };
        }

        #endregion Static Methods

        #region Other Methods

        public bool CanAdd()
        {
            // A null array has room when Capacity is above zero, as in Add.
            if (Containers == null)
                return Capacity > 0;
            // Null slots are room, e.g. Capacity 2 with [A, null]: only real containers count.
            return Containers.Count(x => x != null) < Capacity;
        }

        public bool CanRemove()
        {
            // Requires at least one real container, so an array of only nulls has nothing to
            // remove.
            return this.Containers != null && this.Containers.Length > 0 && this.Containers.Any(x => x != null);
        }

        public bool Add(Container c)
        {
            if (c == null)
                return false;
            // A null array becomes a new one-element array, so with Capacity 1, null gives [c];
            // with Capacity 0, nothing is added.
            if (Containers == null && Capacity > 0)
            {
                Containers = new Container[] { c };
                return true;
            }
            if (Containers != null)
            {
                // Nulls are dropped before counting, so with Capacity 2, [A, null] becomes [A, c].
                // Duplicates are not checked, so adding the same container twice stores it twice.
                List<Container> list = Containers.Where(x => x != null).ToList();
                if (list.Count < Capacity)
                {
                    list.Add(c);
                    Containers = list.ToArray();
                    return true;
                }
            }
            return false;
        }

        public bool Remove(Container c)
        {
            if (c != null && Containers != null && Containers.Any(x => x != null && x.Id == c.Id))
            {
                // Removes every container with that Id, not just the first, and keeps any null
                // slots.
                Containers = Containers.Where(x => x == null || x.Id != c.Id).ToArray();
                return true;
            }
            return false;
        }

        public bool Remove(string id)
        {
            // Looks up the first container with that Id and passes it on, so every container
            // sharing that Id is removed.
            return !string.IsNullOrEmpty(id) && Containers != null && this.Remove(Containers.FirstOrDefault(x => x != null && id == x.Id));
        }

        public IEnumerable<Container> Get()
        {
            // Returns the Containers array itself, which may be null.
            return Containers;
        }

        #endregion Other Methods

        #endregion Methods
    }
}
