/*
 * Marker for the Shape builder; no members beyond IElementBuilder.
 */
namespace GPML.Format
{
    internal interface IShapeBuilder : IElementBuilder
    {
    }
}
