using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    /// <summary>
    /// A DataNode or a Label.
    /// </summary>
    public class PathwayDataNode : PathwayCommentGroup
    {
        [XmlAttribute] public string TextLabel { get; set; }
        /// <summary>
        /// Labels share this type, so both read graphics through the data node graphics type.
        /// </summary>
        public PathwayDataNodeGraphics Graphics { get; set; }
    }
}
