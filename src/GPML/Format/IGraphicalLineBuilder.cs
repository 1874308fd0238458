/*
 * Marker for the GraphicalLine builder; adds no members to IElementBuilder.
 */
namespace GPML.Format
{
    internal interface IGraphicalLineBuilder : IElementBuilder
    {
    }
}
