/*
 * Reads pathway attributes as the 2007 reader does, except that GetCopyright returns an empty
 * string.
 */
namespace GPML.Format.Gpml2010a
{
    class PathwayAttributesReader : GPML.Format.Gpml2007.PathwayAttributesReader
    {
        protected override string GetCopyright(dynamic source)
        {
            return string.Empty;
        }
    }
}
