/*
 * Reads board width and height from a dynamic source object, returning each as a double.
 */
namespace GPML.Format.Gpml2007
{
    class PathwayGraphicsReader : IPathwayGraphicsReader
    {
        public double ReadBoardWidth(dynamic source)
        {
            // The member lookup and the conversion to double both happen at runtime, not compile
            // time.
            return source.BoardWidth;
        }

        public double ReadBoardHeight(dynamic source)
        {
            return source.BoardHeight;
        }
    }
}
