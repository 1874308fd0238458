/*
 * Graphics attributes for DataNode and Label elements; PathwayShapeGraphics extends it with
 * Rotation.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    /// <summary>
    /// The Graphics of a DataNode or a Label; ShapeType, FillColor, LineStyle and LineThickness come with 2010a.
    /// </summary>
    public class PathwayDataNodeGraphics
    {
        [XmlAttribute] public double CenterX { get; set; }
        [XmlAttribute] public double CenterY { get; set; }
        [XmlAttribute] public double Width { get; set; }
        [XmlAttribute] public double Height { get; set; }
        [XmlAttribute] public string Color { get; set; }
        [XmlAttribute] public string ZOrder { get; set; }

        /// <summary>
        /// XmlSerializer sets only the attributes present in the XML, so these initializers become
        /// the values of absent ones; the 2010a test file's second data node reads back as Arial
        /// this way.
        /// </summary>
        [XmlAttribute] public string FontName { get; set; } = "Arial";
        [XmlAttribute] public string FontWeight { get; set; } = "Normal";
        [XmlAttribute] public string FontStyle { get; set; } = "Normal";
        [XmlAttribute] public double FontSize { get; set; } = 12;

        /// <summary>
        /// The same defaulting applies here: a 2010a node without ShapeType, LineStyle or
        /// LineThickness reads as Rectangle, Solid and 1.0.
        /// </summary>
        [XmlAttribute] public string ShapeType { get; set; } = "Rectangle";
        [XmlAttribute] public string FillColor { get; set; }
        [XmlAttribute] public string LineStyle { get; set; } = "Solid";
        [XmlAttribute] public double LineThickness { get; set; } = 1.0;
    }
}
