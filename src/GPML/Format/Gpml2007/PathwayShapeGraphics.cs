/*
 * Shape graphics: node graphics plus Rotation, which is Top when omitted.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    public class PathwayShapeGraphics : PathwayDataNodeGraphics
    {
        [XmlAttribute] public string Rotation { get; set; } = "Top";
    }
}
