/*
 * Reads board width and height from a pathway source, each on its own.
 */
namespace GPML.Format
{
    internal interface IPathwayGraphicsReader
    {
        double ReadBoardWidth(dynamic source);
        double ReadBoardHeight(dynamic source);
    }
}
