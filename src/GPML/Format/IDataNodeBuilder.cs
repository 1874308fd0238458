/*
 * Marker for the DataNode builder; adds no members to IElementBuilder.
 */
namespace GPML.Format
{
    internal interface IDataNodeBuilder : IElementBuilder
    {
    }
}
