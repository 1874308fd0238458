/*
 * Graphics of a line: its Point elements in document order plus style attributes; absent
 * ConnectorType, LineStyle and LineThickness read as Straight, Solid and 1.0.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2013a
{
    public class PathwayLineGraphics
    {
        [XmlElement("Point")] public PathwayPoint[] Point { get; set; }
        [XmlAttribute] public string ConnectorType { get; set; } = "Straight";
        [XmlAttribute] public string ZOrder { get; set; }
        [XmlAttribute] public string Color { get; set; }
        [XmlAttribute] public string LineStyle { get; set; } = "Solid";
        [XmlAttribute] public double LineThickness { get; set; } = 1.0;
    }
}
