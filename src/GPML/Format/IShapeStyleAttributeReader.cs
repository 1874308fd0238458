/*
 * Copies shape style attributes from a source onto an existing target.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IShapeStyleAttributeReader
    {
        void Read(dynamic source, IShapeStyleAttributes attributes);
    }
}
