/*
 * Turns a dynamic Graphics node into a new LineGraphics by reading, in order, shape style
 * attributes, the z-order, each Point child and the connector type. Style and point parsing go to
 * readers fetched from the service lookup, while z-order and connector type are read directly from
 * the source.
 */
using Pathways.Elements;
using System.Collections;
using System.Collections.Generic;

namespace GPML.Format.Gpml2013a
{    
    internal class GraphicalLineGraphicsReader : GraphicsReaderBase, IGraphicalLineGraphicsReader
    {
        public GraphicalLineGraphicsReader(PathwayDocumentReader documentReader) : base(documentReader)
        {
        }

        public LineGraphics Read(dynamic source)
        {
            LineGraphics graphics = new LineGraphics();

            ReadShapeStyleAttributes(source, graphics);
            ReadZIndex(source, graphics);
            ReadPoints(source, graphics);
            ReadConnectorType(source, graphics);

            return graphics;
        }

        private static void ReadConnectorType(dynamic source, LineGraphics graphics)
        {
            graphics.ConnectorType = source.ConnectorType;
        }

        private void ReadPoints(dynamic source, LineGraphics graphics)
        {
            var points = (IEnumerable)source.Point;
            var pointReader = DocumentReader.GetService<IPointReader>();

            // Points are read and added in source order, so the line keeps the document's point
            // sequence.
            foreach (dynamic point in points)
            {
                graphics.Points.Add(pointReader.Read(point));
            }
        }

        private static void ReadZIndex(dynamic source, LineGraphics graphics)
        {
            int zIndex;
            // A missing or non-numeric ZOrder leaves ZIndex at its default; for example "12" sets
            // 12, while "abc" changes nothing.
            if (int.TryParse(source.ZOrder, out zIndex))
            {
                graphics.ZIndex = zIndex;
            }
        }

        private void ReadShapeStyleAttributes(dynamic source, IShapeStyleAttributes graphics)
        {
            IShapeStyleAttributeReader shapeStyleAttributeReader = GetService<IShapeStyleAttributeReader>();
            shapeStyleAttributeReader.Read(source, graphics);
        }
    }
}
