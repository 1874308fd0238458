/*
 * Concrete IGraphics holding every rectangle, font, stroke and layering value as a plain
 * auto-property with no checks, so any value, including a negative size, is accepted.
 */
namespace Pathways.Elements
{
    public class ShapeGraphics : IGraphics
    {
        public double CenterX { get; set; }
        public double CenterY { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public string FontName { get; set; }
        public string FontWeight { get; set; }
        public string FontStyle { get; set; }
        public double FontSize { get; set; }

        public string Color { get; set; }
        public LineStyle LineStyle { get; set; }
        public double LineThickness { get; set; }

        public int ZIndex { get; set; }
        public string ShapeType { get; set; }
        public string FillColor { get; set; }
        public bool IsDoubleLine { get; set; }
        /// <summary>
        /// Rotation is a string outside the IGraphics contract, so it is reachable only through
        /// this class.
        /// </summary>
        public string Rotation { get; set; }
    }
}
