/*
 * Reads the graphics of a line source into LineGraphics.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IGraphicalLineGraphicsReader
    {
        LineGraphics Read(dynamic source);
    }
}
