/*
 * Contract for turning a dynamic source into one pathway element.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IElementBuilder
    {
        IPathwayElement Build(dynamic source);
    }
}
