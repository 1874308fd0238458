/*
 * Builds a Point from a dynamically typed source by copying its coordinates, arrow head, graph id
 * and graph ref. Relative coordinates are copied only when the source's matching flag is set, so
 * the flags are set in the initializer before ReadRelX and ReadRelY run.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    class PointReader : IPointReader
    {
        public Point Read(dynamic source)
        {
            Point p = new Point(source.X, source.Y)
            {
                RelXSpecified = GetRelXSpecified(source),
                RelYSpecified = GetRelYSpecified(source),
                ArrowHead = GetArrowHead(source)
            };
            // These must run after the initializer because they test the RelX and RelY flags it
            // sets.
            ReadRelX(source, p);
            ReadRelY(source, p);
            ReadGraphId(source, p);
            ReadGraphRef(source, p);
            return p;
        }

        private void ReadGraphRef(dynamic source, Point point)
        {
            point.GraphRef = source.GraphRef;
        }

        private void ReadGraphId(dynamic source, Point point)
        {
            point.GraphId = source.GraphId;
        }

        private static void ReadRelY(dynamic source, Point p) 
        {
            // When the flag is false, source.RelY is never read and RelY keeps its value from
            // construction.
            if (p.RelYSpecified)
            {
                p.RelY = source.RelY;
            }
        }

        private static void ReadRelX(dynamic source, Point p)
        {
            if (p.RelXSpecified)
            {
                p.RelX = source.RelX;
            }
        }

        /// <summary>
        /// Returning dynamic defers the type check to the assignment in Read, where a mismatched
        /// member type fails at runtime.
        /// </summary>
        private static dynamic GetArrowHead(dynamic source)
        {
            return source.ArrowHead;
        }

        private static dynamic GetRelYSpecified(dynamic source)
        {
            return source.RelYSpecified;
        }

        private static dynamic GetRelXSpecified(dynamic source)
        {
            return source.RelXSpecified;
        }
    }
}
