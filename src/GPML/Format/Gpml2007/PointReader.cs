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
            GetRelX(source, p);
            GetRelY(source, p);
            GetGraphId(source, p);
            GetGraphRef(source, p);
            return p;
        }

        private void GetGraphRef(dynamic source, Point point)
        {
            point.GraphRef = source.GraphRef;
        }

        private void GetGraphId(dynamic source, Point point)
        {
            point.GraphId = source.GraphId;
        }

        private static void GetRelY(dynamic source, Point p) 
        {
            if (p.RelYSpecified)
            {
                p.RelY = source.RelY;
            }
        }

        private static void GetRelX(dynamic source, Point p)
        {
            if (p.RelXSpecified)
            {
                p.RelX = source.RelX;
            }
        }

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
