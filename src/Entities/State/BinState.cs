using System.Linq;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Think.Renmedor.WCS.API.Entities.Content;
using Think.Renmedor.WCS.API.Entities.Structure;

namespace Think.Renmedor.WCS.API.Entities.State
{
    /// <summary>
    /// Live contents of one bin. Capacity is copied from the Span it was created from.
    /// </summary>
    [DataContract, DebuggerDisplay("Bin: {Id} (Capacity: {Capacity}); IsEmpty: {IsEmpty}")]
    public class BinState : BaseEntity<int>
    {
        /// <summary>
        /// Contentores que se encontram dentro da posição
        /// </summary>
        [XmlElement(ElementName = "Container")]
        [DataMember]
        public virtual Container[] Containers { get; set; }

        /// <summary>
        /// Capacidade da posição
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual int Capacity { get; set; }

        /// <summary>
        /// Null entries are not content, so an array that holds only nulls is empty.
        /// </summary>
        [XmlIgnore]
        public bool IsEmpty => Containers == null || !Containers.Any(x => x != null);

        /// <summary>
        /// Create a new empty state container based upon the provider bin
        /// </summary>
        /// <param name="bin">Bin used to create new state container</param>
        /// <returns>Returns an empty state container</returns>
        public static BinState CreateEmpty(Span bin) =>
            new BinState
            {
                Id = bin.Id,
                Capacity = bin.Capacity,
                Containers = Container.EmptyArray
            };

        /// <summary>
        /// Validates if a new container can be added to this state container
        /// </summary>
        /// <returns>Returns true if the bin can accept another container</returns>
        public bool CanAdd() =>
            Containers == null ? Capacity > 0 : Containers.Count(x => x != null) < Capacity;

        /// <summary>
        /// Validates if a container can be removed from this state container
        /// </summary>
        /// <returns>Returns true if the bin contains a container that can be removed</returns>
        public bool CanRemove() =>
            Containers != null && Containers.Length > 0
                               && Containers.Any(x => x != null);

        /// <summary>
        /// Add a new container into the state container
        /// </summary>
        /// <param name="c">Container to be added</param>
        /// <returns>Returns true if the container could be added</returns>
        public bool Add(Container c)
        {
            // A Containers value of null with Capacity 0 is rejected below.
            if (c == null)
                return false;
            if (Containers == null && Capacity > 0)
            {
                Containers = new[] { c };
                return true;
            }
            if (Containers != null)
            {
                // Nulls are removed before counting. With Capacity 2 and the array [c1, null], the
                // result is [c1, c]. Duplicate containers are not checked.
                var list = Containers.Where(x => x != null).ToList();
                if (list.Count < Capacity)
                {
                    list.Add(c);
                    Containers = list.ToArray();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Remove a container from the state container
        /// </summary>
        /// <param name="c">Container to be removed</param>
        /// <returns>Returns true if the container could be removed</returns>
        public bool Remove(Container c)
        {
            // Matches by Id and removes every container with that Id; null entries are kept.
            if (c != null && Containers != null &&
                Containers.Any(x => x != null && x.Id == c.Id))
            {
                Containers = Containers.Where(x => x == null || x.Id != c.Id).ToArray();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Remove a container from the state container
        /// </summary>
        /// <param name="id">Container id to be removed</param>
        /// <returns>Returns true if the container could be removed</returns>
        public bool Remove(string id) =>
            !string.IsNullOrEmpty(id) &&
            Containers != null &&
            Remove(Containers.FirstOrDefault(x => x != null && id == x.Id));

        /// <summary>
        /// Retrieves the contents from this bin
        /// </summary>
        /// <returns>Returns an enumerable of containers</returns>
        public IEnumerable<Container> Get() => Containers;
    }
}
