using GPML.Format.Gpml2007;

namespace GPML.Format.Gpml2013a
{
    /// <summary>
    /// An Interaction or a GraphicalLine.
    /// </summary>
    public class PathwayLine : PathwayCommentGroup
    {
        /// <summary>
        /// Interactions and graphical lines share this graphics type.
        /// </summary>
        public PathwayLineGraphics Graphics { get; set; }
    }
}
