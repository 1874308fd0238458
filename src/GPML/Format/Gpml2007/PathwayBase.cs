/*
 * XML serialization shape shared by every GPML version's root Pathway: document attributes, board
 * graphics and arrays of child elements, plus the comment group inherited from
 * PathwayCommentGroup.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    /// <summary>
    /// What the Pathway of every GPML version holds; each version's Pathway names its namespace.
    /// </summary>
    public abstract class PathwayBase : PathwayCommentGroup
    {
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string Organism { get; set; }
        [XmlAttribute("Data-Source")] public string DataSource { get; set; }
        [XmlAttribute] public string Author { get; set; }
        [XmlAttribute] public string Maintainer { get; set; }
        [XmlAttribute] public string Email { get; set; }
        [XmlAttribute] public string License { get; set; }
        [XmlAttribute] public string Copyright { get; set; }
        [XmlAttribute("Last-Modified")] public string LastModified { get; set; }
        /// <summary>
        /// Maps the Pathway's BiopaxRef XML attribute; the inherited BiopaxRef property already
        /// takes the BiopaxRef child elements.
        /// </summary>
        [XmlAttribute("BiopaxRef")] public string BiopaxRef1 { get; set; }

        public PathwayGraphics Graphics { get; set; }
        [XmlElement("DataNode")] public PathwayDataNode[] DataNode { get; set; }
        /// <summary>
        /// Label elements deserialize into the same class as DataNode elements.
        /// </summary>
        [XmlElement("Label")] public PathwayDataNode[] Label { get; set; }
        [XmlElement("Shape")] public PathwayShape[] Shape { get; set; }
        [XmlElement("Group")] public PathwayGroup[] Group { get; set; }
        /// <summary>
        /// The Biopax block uses the 2013a type for every version.
        /// </summary>
        public Gpml2013a.Biopax Biopax { get; set; }
    }
}
