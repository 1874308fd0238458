/*
 * Ties the 2008a GPML namespace to a reader that inherits the 2007 reader unchanged.
 */
namespace GPML.Format.Gpml2008a
{
    [PathwayDocumentNamespace("http://genmapp.org/GPML/2008a")]
    public class Gpml2008APathwayDocumentReader : Gpml2007.Gpml2007PathwayDocumentReader
    {
        public Gpml2008APathwayDocumentReader() : base()
        {
        }
    }
}
