/*
 * A Group element; Style stays None when the XML omits it, because XmlSerializer keeps
 * initializers.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    public class PathwayGroup : PathwayCommentGroup
    {
        [XmlAttribute] public string GroupId { get; set; }
        [XmlAttribute] public string Style { get; set; } = "None";
        [XmlAttribute] public string TextLabel { get; set; }
    }
}
