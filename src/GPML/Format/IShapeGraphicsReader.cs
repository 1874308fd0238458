/*
 * Reads a Shape's serialized graphics into an IGraphics object.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IShapeGraphicsReader
    {
        IGraphics Read(dynamic element);
    }
}
