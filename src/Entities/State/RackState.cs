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
    /// Live contents of a rack. It needs rack.Levels, so run BuildStructure on racks described by
    /// dimensions first.
    /// </summary>
    [DataContract, DebuggerDisplay("Rack: {Id}")]
    public class RackState : BaseEntity<string>
    {
        /// <summary>
        /// Derefências para os niveis do rack
        /// </summary>
        [XmlElement(ElementName = "Level")]
        [DataMember]
        public virtual LevelState[] Levels { get; set; }

        /// <summary>
        /// Create a new empty state container based upon the provider rack
        /// </summary>
        /// <param name="rack">Rack used to create new state container</param>
        /// <returns>Returns an empty state container</returns>
        public static RackState CreateEmpty(Rack rack) =>
            new RackState
            {
                Id = rack.Id,
                Levels = rack.Levels
                             .Select(x => LevelState.CreateEmpty(x))
                             .ToArray()
            };

        /// <summary>
        /// Validates if a new container can be added to this state container
        /// </summary>
        /// <param name="level">The level index to validate</param>
        /// <param name="bin">The bin index to validate</param>
        /// <returns>Returns true if the bin can accept another container</returns>
        public bool CanAdd(int level, int bin) =>
            Levels != null &&
            Levels.Any(x => x.Id == level) &&
            Levels.First(x => x.Id == level).CanAdd(bin);

        /// <summary>
        /// Validates if a container can be removed from this state container
        /// </summary>
        /// <param name="level">The level index to validate</param>
        /// <param name="bin">The bin index to validate</param>
        /// <returns>Returns true if the bin contains a container that can be removed</returns>
        public bool CanRemove(int level, int bin) =>
            Levels != null &&
            Levels.Any(x => x.Id == level) &&
            Levels.First(x => x.Id == level).CanRemove(bin);

        /// <summary>
        /// Add a new container into the state container
        /// </summary>
        /// <param name="level">The level to add the container</param>
        /// <param name="bin">The bin to add the container</param>
        /// <param name="c">Container to be added</param>
        /// <returns>Returns true if the container could be added</returns>
        public bool Add(int level, int bin, Container c) =>
            Levels != null &&
            Levels.Any(x => x.Id == level) &&
            Levels.First(x => x.Id == level).Add(bin, c);

        /// <summary>
        /// Remove a container from the state container
        /// </summary>
        /// <param name="level">The level to remove the container</param>
        /// <param name="bin">The bin to remove the container</param>
        /// <param name="c">Container to be removed</param>
        /// <returns>Returns true if the container could be removed</returns>
        public bool Remove(int level, int bin, Container c) =>
            Levels != null &&
            Levels.Any(x => x.Id == level) &&
            Levels.First(x => x.Id == level).Remove(bin, c);

        /// <summary>
        /// Remove a container from the state container
        /// </summary>
        /// <param name="level">The level to remove the container</param>
        /// <param name="bin">The bin to remove the container</param>
        /// <param name="id">Container id to be removed</param>
        /// <returns>Returns true if the container could be removed</returns>
        public bool Remove(int level, int bin, string id) =>
            Levels != null &&
            Levels.Any(x => x.Id == level) &&
            Levels.First(x => x.Id == level).Remove(bin, id);

        /// <summary>
        /// Retrieves the contents from this level/bin
        /// </summary>
        /// <param name="level">The level to retrieve the containers</param>
        /// <param name="bin">The bin to retrieve the containers</param>
        /// <returns>Returns an enumerable of containers</returns>
        public IEnumerable<Container> Get(int level, int bin) =>
            Levels == null || !Levels.Any(x => x.Id == level) ?
                Container.EmptyArray :
                Levels.First(x => x.Id == level).Get(bin);
    }
}
