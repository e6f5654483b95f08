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
    /// Live contents of a level, one BinState for each span in the layout.
    /// </summary>
    [DataContract, DebuggerDisplay("Level: {Id}")]
    public class LevelState : BaseEntity<int>
    {
        /// <summary>
        /// Derefência das Bins
        /// </summary>
        [XmlElement(ElementName = "Bin")]
        [DataMember]
        public virtual BinState[] Bins { get; set; }

        /// <summary>
        /// Create a new empty state container based upon the provider level
        /// </summary>
        /// <param name="level">Level used to create new state container</param>
        /// <returns>Returns an empty state container</returns>
        public static LevelState CreateEmpty(Level level) =>
            new LevelState
            {
                Id = level.Id,
                Bins = level.Spans
                            .Select(x => BinState.CreateEmpty(x))
                            .ToArray()
            };

        /// <summary>
        /// Validates if a new container can be added to this state container
        /// </summary>
        /// <param name="bin">The bin index to validate</param>
        /// <returns>Returns true if the bin can accept another container</returns>
        public bool CanAdd(int bin) =>
            Bins != null &&
            Bins.Any(x => x.Id == bin) &&
            Bins.First(x => x.Id == bin).CanAdd();

        /// <summary>
        /// Validates if a container can be removed from this state container
        /// </summary>
        /// <param name="bin">The bin index to validate</param>
        /// <returns>Returns true if the bin contains a container that can be removed</returns>
        public bool CanRemove(int bin) =>
            Bins != null &&
            Bins.Any(x => x.Id == bin) &&
            Bins.First(x => x.Id == bin).CanRemove();

        /// <summary>
        /// Add a new container into the state container
        /// </summary>
        /// <param name="bin">The bin to add the container</param>
        /// <param name="c">Container to be added</param>
        /// <returns>Returns true if the container could be added</returns>
        public bool Add(int bin, Container c) =>
            Bins != null &&
            Bins.Any(x => x.Id == bin) &&
            Bins.First(x => x.Id == bin).Add(c);

        /// <summary>
        /// Remove a container from the state container
        /// </summary>
        /// <param name="bin">The bin to remove the container</param>
        /// <param name="c">Container to be removed</param>
        /// <returns>Returns true if the container could be removed</returns>
        public bool Remove(int bin, Container c) =>
            Bins != null &&
            Bins.Any(x => x.Id == bin) &&
            Bins.First(x => x.Id == bin).Remove(c);

        /// <summary>
        /// Remove a container from the state container
        /// </summary>
        /// <param name="bin">The bin to remove the container</param>
        /// <param name="id">Container id to be removed</param>
        /// <returns>Returns true if the container could be removed</returns>
        public bool Remove(int bin, string id) =>
            Bins != null &&
            Bins.Any(x => x.Id == bin) &&
            Bins.First(x => x.Id == bin).Remove(id);

        /// <summary>
        /// Retrieves the contents from this bin
        /// </summary>
        /// <param name="bin">The bin to retrieve the containers</param>
        /// <returns>Returns an enumerable of containers</returns>
        public IEnumerable<Container> Get(int bin) =>
            Bins == null || !Bins.Any(x => x.Id == bin) ?
                Container.EmptyArray :
                Bins.First(x => x.Id == bin).Get();
    }
}
