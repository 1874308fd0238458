/*
 * A rectangle given by its center point and size, not by a corner.
 */
namespace Pathways.Elements
{
    public interface IRectAttributes
    {
        double CenterX { get; set; }
        double CenterY { get; set; }
        double Width { get; set; }
        double Height { get; set; }
    }
}
