/*
 * Turns a dynamic graphics source into a ShapeGraphics. Rectangle attributes go to a reader taken
 * from the shared document reader, the colour is copied across unchanged, and the z-index is
 * parsed from the source's ZOrder value.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    internal class DataNodeGraphicsReader : IDataNodeGraphicsReader
    {
        protected readonly PathwayDocumentReader DocumentReader;

        public DataNodeGraphicsReader(PathwayDocumentReader documentReader)
        {
            DocumentReader = documentReader;
        }

        public virtual IGraphics Read(dynamic element)
        {
            ShapeGraphics graphics = new ShapeGraphics();
            ReadRectAttributes(element, graphics);
            ReadColor(element, graphics);
            ReadZIndex(element, graphics);
            return graphics;
        }

        private static void ReadZIndex(dynamic element, IGraphics graphics)
        {
            // int.Parse throws if ZOrder is null or not a whole number: "12" gives 12, but "1.5"
            // or "" fail.
            graphics.ZIndex = int.Parse(element.ZOrder);
        }

        private static void ReadColor(dynamic element, IShapeStyleAttributes shapeStyle)
        {
            shapeStyle.Color = element.Color;
        }

        private void ReadRectAttributes(dynamic element, IRectAttributes rectAttributes)
        {
            var reader = DocumentReader.GetService<IRectAttributesReader>();

            reader.Read(element, rectAttributes);
        }
    }
}
