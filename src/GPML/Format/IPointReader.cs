/*
 * Turns one serialized line point into a Point.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IPointReader
    {
        Point Read(dynamic source);
    }
}
