/*
 * Marker for the Group builder; no members beyond IElementBuilder.
 */
namespace GPML.Format
{
    internal interface IGroupBuilder : IElementBuilder
    {
    }
}
