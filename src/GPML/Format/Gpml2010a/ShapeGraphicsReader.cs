/*
 * Extends the 2007-format shape reader for this format: the base reader fills the common graphics
 * first, then font, shape type, stroke style and fill color are copied from the same dynamic
 * element. Font and stroke parsing are handed to services fetched from the document reader.
 */
namespace GPML.Format.Gpml2010a
{
    using Pathways.Elements;

    class ShapeGraphicsReader : Gpml2007.ShapeGraphicsReader
    {
        public ShapeGraphicsReader( PathwayDocumentReader documentReader )
            : base( documentReader )
        {
        }

        public override IGraphics Read( dynamic element )
        {
            // Casting to object binds the base call statically, so its result is typed IGraphics
            // rather than dynamic.
            var graphics = base.Read( (object) element );
            ReadFontAttributes( element, graphics );
            ReadShapeType( element, graphics );
            ReadShapeStyleAttributes( element, graphics );
            ReadFillColor( element, graphics );
            return graphics;
        }

        static void ReadFillColor( dynamic element, IGraphics graphics )
        {
            graphics.FillColor = ( string ) element.FillColor;
        }

        void ReadShapeStyleAttributes( dynamic element, IShapeStyleAttributes graphics )
        {
            // The service is fetched on each call, so the document reader's registered
            // implementation decides how stroke attributes are parsed.
            var shapeStyleAttributeReader = DocumentReader.GetService<IShapeStyleAttributeReader>();
            shapeStyleAttributeReader.Read( element, graphics );
        }

        static void ReadShapeType( dynamic element, IGraphics graphics )
        {
            graphics.ShapeType = ( string ) element.ShapeType;
        }

        void ReadFontAttributes( dynamic element, IFontAttributes graphics )
        {
            var fontReader = DocumentReader.GetService<IFontAttributesReader>();
            fontReader.Read( element, graphics );
        }
    }
}
