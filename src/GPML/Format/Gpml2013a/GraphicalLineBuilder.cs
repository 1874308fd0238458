/*
 * Builds a graphical line element from a dynamic source node by creating a fresh GraphicalLine,
 * then filling its graphics and then its comment group. Each part is handed to a reader fetched
 * through GetService, so the parsing rules live in those readers.
 */
using GPML.Format.Gpml2007;
using Pathways.Elements;

namespace GPML.Format.Gpml2013a
{
    internal class GraphicalLineBuilder : DocumentElementBuilder, IGraphicalLineBuilder
    {
        public GraphicalLineBuilder(PathwayDocumentReader documentReader) : base(documentReader)
        {
        }

        protected override IPathwayElement CreateElementInstance()
        {
            return new GraphicalLine();
        }

        protected override void ReadProperties(dynamic source, IPathwayElement element)
        {
            // The cast assumes the element came from CreateElementInstance; any other type throws
            // InvalidCastException.
            GraphicalLine graphicalLine = (GraphicalLine)element;
            ReadGraphics(source, graphicalLine);
            ReadCommentGroup(source, graphicalLine);
        }

        private void ReadCommentGroup(dynamic source, ICommentGroup element)
        {
            var reader = GetService<ICommentGroupReader>();
            reader.Read(source, element);
        }

        private void ReadGraphics(dynamic element, GraphicalLine graphicalLine)
        {
            var reader = GetService<IGraphicalLineGraphicsReader>();
            graphicalLine.Graphics = reader.Read(element.Graphics);
        }
    }
}
