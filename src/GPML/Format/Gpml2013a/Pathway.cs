/*
 * XML root for GPML 2013a; unlike the older roots, it adds Interaction and GraphicalLine arrays,
 * both holding PathwayLine.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2013a
{
    [XmlRoot(Namespace = "http://pathvisio.org/GPML/2013a", IsNullable = false)]
    public class Pathway : Gpml2007.PathwayBase
    {
        [XmlElement("Interaction")] public PathwayLine[] Interaction { get; set; }
        [XmlElement("GraphicalLine")] public PathwayLine[] GraphicalLine { get; set; }
    }
}
