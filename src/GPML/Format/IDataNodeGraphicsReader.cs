/*
 * Reads a DataNode's serialized graphics into an IGraphics object.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IDataNodeGraphicsReader
    {
        IGraphics Read(dynamic element);
    }
}
