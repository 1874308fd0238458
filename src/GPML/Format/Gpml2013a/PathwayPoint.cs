/*
 * One line point: X/Y, optional RelX/RelY, GraphRef, GraphId and ArrowHead, which reads as Line
 * when absent.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2013a
{
    public class PathwayPoint
    {
        [XmlAttribute] public double X { get; set; }
        [XmlAttribute] public double Y { get; set; }
        [XmlAttribute] public double RelX { get; set; }
        /// <summary>
        /// XmlSerializer sets this only when RelX is present, which separates a missing RelX from
        /// 0; RelYSpecified works the same way.
        /// </summary>
        [XmlIgnore] public bool RelXSpecified { get; set; }
        [XmlAttribute] public double RelY { get; set; }
        [XmlIgnore] public bool RelYSpecified { get; set; }
        [XmlAttribute] public string GraphRef { get; set; }
        [XmlAttribute] public string GraphId { get; set; }
        [XmlAttribute] public string ArrowHead { get; set; } = "Line";
    }
}
