/*
 * Pathway element drawn as a line through LineGraphics points instead of a rectangle, with the
 * same comment, attribute and reference collections as shapes.
 */
using System.Collections.Generic;

namespace Pathways.Elements
{
    public class GraphicalLine : IPathwayElement, ICommentGroup
    {
        public LineGraphics Graphics { get; set; }

        public List<Comment> Comments { get; } = new List<Comment>();
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();
        public List<BiopaxReference> BiopaxRefs { get; } = new List<BiopaxReference>();
    }
}
