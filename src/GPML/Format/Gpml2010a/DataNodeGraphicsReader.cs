/*
 * Extends the 2007 data node graphics reader. The base reader builds the graphics object, then
 * font, shape type, shape style and fill color are read from the same dynamic element onto it.
 * Font and style parsing go to readers from the document reader's services.
 */
using GPML.Format.Gpml2007;

using Pathways;
using Pathways.Elements;

namespace GPML.Format.Gpml2010a
{
    class DataNodeGraphicsReader : GPML.Format.Gpml2007.DataNodeGraphicsReader
    {
        public DataNodeGraphicsReader(PathwayDocumentReader documentReader)
                : base(documentReader)
        {
        }        

        public override IGraphics Read(dynamic element)
        {
            // The cast to object binds this call at compile time to the base reader, which creates
            // the graphics object the later steps fill in.
            var graphics = base.Read((object)element);            
            
            // FONT ATTRIBUTES
            ReadFontAttributes(element, graphics);
            
            // SHAPE TYPE
            ReadShapeType(element, graphics);
            
            // SHAPE STYLE ATTRIBUTES
            ReadShapeStyleAttributes(element, graphics);

            // MISC
            ReadFillColor(element, graphics);

            return graphics;
        }

        private static void ReadFillColor(dynamic element, IGraphics graphics)
        {
            graphics.FillColor = (string)element.FillColor;
        }

        private void ReadShapeStyleAttributes(dynamic element, IShapeStyleAttributes graphics)
        {
            // Looked up on every call, so the service registered with the document reader decides
            // how style attributes are parsed.
            IShapeStyleAttributeReader shapeStyleAttributeReader
                    = DocumentReader.GetService<IShapeStyleAttributeReader>();

            shapeStyleAttributeReader.Read(element, graphics);
        }

        private static void ReadShapeType(dynamic element, IGraphics graphics)
        {
            graphics.ShapeType = (string)element.ShapeType;
        }

        private void ReadFontAttributes(dynamic element, IFontAttributes graphics)
        {
            IFontAttributesReader fontAttributesReader
                = DocumentReader.GetService<IFontAttributesReader>();

            fontAttributesReader.Read(element, graphics);
        }
    }
}
