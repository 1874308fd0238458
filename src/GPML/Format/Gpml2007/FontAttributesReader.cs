/*
 * Copies the four font fields from a dynamically typed source onto the target, resolving each
 * source member at run time.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    class FontAttributesReader : IFontAttributesReader
    {
        public void Read(dynamic source, IFontAttributes attributes)
        {
            attributes.FontName = source.FontName;
            attributes.FontWeight = source.FontWeight;
            attributes.FontStyle = source.FontStyle;
            attributes.FontSize = source.FontSize;
        }
    }
}
