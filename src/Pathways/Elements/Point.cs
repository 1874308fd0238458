/*
 * One vertex of a line, with X and Y fixed at construction. The other fields are settable:
 * relative offsets, flags recording whether each offset was given, and link and arrow strings.
 */
namespace Pathways.Elements
{
    public class Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
        public double RelX { get; set; }
        public double RelY { get; set; }
        public bool RelXSpecified { get; set; }
        public bool RelYSpecified { get; set; }
        public string GraphId { get; set; }
        public string GraphRef { get; set; }
        public string ArrowHead { get; set; }
    }
}
