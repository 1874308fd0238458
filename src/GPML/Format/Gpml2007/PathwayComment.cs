/*
 * A Comment element: its text content plus an optional Source attribute.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    public class PathwayComment
    {
        [XmlAttribute] public string Source { get; set; }
        [XmlText] public string Value { get; set; }
    }
}
