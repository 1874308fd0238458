/*
 * Stroke settings and drawing order for a line; Points starts empty and has no setter, so vertices
 * are added in place.
 */
using System.Collections.Generic;

namespace Pathways.Elements
{
    public class LineGraphics : IShapeStyleAttributes
    {
        public string Color { get; set; }
        public LineStyle LineStyle { get; set; }
        public double LineThickness { get; set; }

        public int ZIndex { get; set; }
        public string ConnectorType { get; set; }
        public List<Point> Points { get; } = new List<Point>();
    }
}
