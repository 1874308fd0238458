/*
 * Marker for the Label builder; no members beyond IElementBuilder.
 */
namespace GPML.Format
{
    internal interface ILabelBuilder : IElementBuilder
    {
    }
}
