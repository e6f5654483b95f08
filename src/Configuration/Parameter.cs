/*
 * Models XML-serializable configuration as a tree, with each Parameter carrying a Name and Value
 * as attributes and nested child Parameters, and PluginConfiguration holding the top-level list.
 */
#region Using Directives

using System;
using System.Xml.Serialization;
using System.Collections.Generic;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Configuration
{
    [Serializable]
    public class Parameter
    {
        public Parameter() { }

        public Parameter(string name, string value = null, List<Parameter> parameters = null)
        {
            this.Name = name;
            this.Value = value;
            this.Parameters = parameters;
        }

        #region Properties

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        /// <summary>
        /// Children are written as repeated Parameter elements with no wrapper element, so the tree
        /// can nest to any depth; it stays null unless passed in.
        /// </summary>
        [XmlElement("Parameter")]
        public virtual List<Parameter> Parameters { get; set; }

        #endregion Properties
    }

    [Serializable]
    public class PluginConfiguration
    {
        #region Properties

        [XmlElement("Parameter")]
        public virtual List<Parameter> Parameters { get; set; }

        #endregion Properties
    }
}
