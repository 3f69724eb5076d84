/*
 * Maps a configuration XML document for XmlSerializer: the root holds appSettings, whose add
 * children each carry string key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorvaDex.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }   
    }


    public class AppSettings
    {
        /// <summary>
        /// Each add child becomes one list entry, with no wrapper element.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
