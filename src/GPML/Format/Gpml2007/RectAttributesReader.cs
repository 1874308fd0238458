/*
 * Copies center coordinates, width and height from a dynamically typed source, resolving each
 * source member at run time.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    class RectAttributesReader : IRectAttributesReader
    {
        public void Read(dynamic source, IRectAttributes attributes)
        {
            attributes.CenterX = source.CenterX;
            attributes.CenterY = source.CenterY;
            attributes.Width = source.Width;
            attributes.Height = source.Height;
        }
    }
}
