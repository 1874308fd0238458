/*
 * Reads a Label's serialized graphics into an IGraphics object.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface ILabelGraphicsReader
    {
        IGraphics Read(dynamic element);
    }
}
