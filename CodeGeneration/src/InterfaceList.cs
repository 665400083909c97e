/*
 * Maps an XML document rooted at "root" onto three string lists, one per element name, alongside
 * three Type lists declared without XML attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace CodeGeneration
{
    [XmlRoot("root")]
    public class InterfaceList
    {
        /// <summary>
        /// Each repeated dataobject element adds one string directly, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("dataobject")]
        public List<string> DataTypeStrings = new List<string>();

        [XmlElement("controller")]
        public List<string> ControllerSources = new List<string>();

        [XmlElement("interface")]
        public List<string> InterfaceSources = new List<string>();

        public List<Type> ControllerTypes = new List<Type>();

        public List<Type> InterfaceTypes = new List<Type>();

        public List<Type> DataTypes = new List<Type>();
    }
}
