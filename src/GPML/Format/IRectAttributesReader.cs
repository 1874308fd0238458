/*
 * Copies rectangle attributes from a source onto an existing target.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IRectAttributesReader
    {
        void Read(dynamic source, IRectAttributes attributes);
    }
}
