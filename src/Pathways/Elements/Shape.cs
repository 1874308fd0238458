/*
 * Base shape element; its comment, attribute and reference collections are created with each
 * instance and have no setters, so callers fill them in place.
 */
using System.Collections.Generic;

namespace Pathways.Elements
{
    public class Shape : IShapeElement
    {
        public IGraphics Graphics { get; set; }
        public string TextLabel { get; set; }

        public List<Comment> Comments { get; } = new List<Comment>();
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();
        public List<BiopaxReference> BiopaxRefs { get; } = new List<BiopaxReference>();
    }
}
