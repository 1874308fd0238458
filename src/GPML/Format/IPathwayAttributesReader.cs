/*
 * Copies the root Pathway's attributes from a source into a PathwayDocument.
 */
using Pathways;

namespace GPML.Format
{
    internal interface IPathwayAttributesReader
    {
        void Read(dynamic source, PathwayDocument document);
    }
}
