/*
 * Board size of a pathway, from the Graphics element's BoardWidth and BoardHeight.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    public class PathwayGraphics
    {
        [XmlAttribute] public double BoardWidth { get; set; }
        [XmlAttribute] public double BoardHeight { get; set; }
    }
}
