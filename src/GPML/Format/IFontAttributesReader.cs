/*
 * Copies font attributes from a source onto an existing target.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IFontAttributesReader
    {
        void Read(dynamic source, IFontAttributes attributes);
    }
}
