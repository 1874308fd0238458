using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    /// <summary>
    /// The comments, attributes and Biopax references that a pathway and each of its elements may carry.
    /// </summary>
    public class PathwayCommentGroup
    {
        [XmlElement("Comment")] public PathwayComment[] Comment { get; set; }
        /// <summary>
        /// Untyped so the serializer keeps each BiopaxRef's content as raw nodes for
        /// CommentGroupReader.
        /// </summary>
        [XmlElement("BiopaxRef")] public object[] BiopaxRef { get; set; }
        [XmlElement("Attribute")] public PathwayAttribute[] Attribute { get; set; }
    }
}
