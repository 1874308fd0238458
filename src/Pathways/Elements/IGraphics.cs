/*
 * Full graphics contract for shapes: rectangle, font and stroke settings plus layering, shape type
 * and fill.
 */
namespace Pathways.Elements
{
    public interface IGraphics : IRectAttributes, IFontAttributes, IShapeStyleAttributes
    {
        int ZIndex { get; set; }
        string ShapeType { get; set; }
        string FillColor { get; set; }
        bool IsDoubleLine { get; set; }
    }
}
