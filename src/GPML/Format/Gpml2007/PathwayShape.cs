/*
 * A Shape element: its label text, shape graphics and inherited comment group.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    public class PathwayShape : PathwayCommentGroup
    {
        [XmlAttribute] public string TextLabel { get; set; }
        public PathwayShapeGraphics Graphics { get; set; }
    }
}
