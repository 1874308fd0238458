/*
 * Copies stroke color, line style and thickness from a dynamic source onto shape style attributes,
 * falling back to Solid when the line style text doesn't parse as a LineStyle.
 */
namespace GPML.Format.Gpml2010a
{
    using System;
    using Pathways.Elements;

    class ShapeStyleAttributeReader : IShapeStyleAttributeReader
    {
        public void Read( dynamic source, IShapeStyleAttributes attributes )
        {
            attributes.Color = ( string ) source.Color;
            attributes.LineStyle = GetLineStyle( source );
            attributes.LineThickness = ( double ) source.LineThickness;
        }

        static LineStyle GetLineStyle( dynamic source )
        {
            LineStyle lineStyle;

            if ( !Enum.TryParse( source.LineStyle.ToString(), out lineStyle ) )
                lineStyle = LineStyle.Solid;

            return lineStyle;
        }
    }
}
