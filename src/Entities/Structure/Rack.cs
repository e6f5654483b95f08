/*
 * Describes a rack and expands its compact dimensions into explicit levels. BuildStructure walks
 * each level number from MinLevel to MaxLevel. It keeps any listed level with that Id and creates
 * missing ones with spans of BinCapacity. It then replaces Levels and clears Dimensions, so a
 * later call returns false.
 */
using System.Linq;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Think.Renmedor.WCS.API.Entities.Structure
{
    [DataContract, DebuggerDisplay("Rack: {Id}(Type) - {Name}")]
    public class Rack : BaseEntity<string>
    {
        public bool BuildStructure()
        {
            // With no dimensions there is nothing to expand, which makes a repeat call after a
            // successful one change nothing.
            if (Dimensions == null)
                return false;
            var list = new List<Level>();
            for(var i = Dimensions.MinLevel;i <= Dimensions.MaxLevel;i++)
            {
                // Listed levels win over generated ones, and listed levels whose Id falls outside
                // MinLevel to MaxLevel are left out of the result.
                var level = Levels?.FirstOrDefault(x => x.Id == i);
                if (level == null)
                {
                    // Enumerable.Range takes a start and a count, so the count is MaxSpan - MinSpan
                    // + 1: spans MinSpan to MaxSpan, both included.
                    level = new Level
                    {
                        Id = i,
                        Spans = Enumerable
                                  .Range(Dimensions.MinSpan, Dimensions.MaxSpan - Dimensions.MinSpan + 1)
                                  .Select(x => new Span { Id = x, Capacity = Dimensions.BinCapacity })
                                  .ToArray()
                    };
                }
                list.Add(level);
            }
            Levels = list.ToArray();
            // Cleared so that a second call cannot regenerate levels over the ones just built.
            Dimensions = null;
            return true;
        }
        /// <summary>
        /// Nome do rack
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Descrição do rack
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// Dimensões do rack
        /// </summary>
        [XmlElement(ElementName = "Dimensions")]
        [DataMember]
        public virtual RackDimensions Dimensions { get; set; }

        [XmlElement(ElementName = "Level")]
        [DataMember]
        public virtual Level[] Levels { get; set; }
    }
}
