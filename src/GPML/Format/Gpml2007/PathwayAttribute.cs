/*
 * One key/value Attribute element, both parts read from XML attributes.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    public class PathwayAttribute
    {
        [XmlAttribute] public string Key { get; set; }
        [XmlAttribute] public string Value { get; set; }
    }
}
