/*
 * Stroke settings: a color string, a solid or broken style, and a thickness.
 */
namespace Pathways.Elements
{
    public interface IShapeStyleAttributes
    {
        string Color { get; set; }
        LineStyle LineStyle { get; set; }
        double LineThickness { get; set; }
    }
}
