/*
 * Marker for the Interaction builder; no members beyond IElementBuilder.
 */
namespace GPML.Format
{
    internal interface IInteractionBuilder : IElementBuilder
    {
    }
}
