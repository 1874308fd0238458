/*
 * Builds an info reader for a pathway, given its info and an XmlReader.
 */
using System.Xml;

namespace Pathways
{
    public interface IPathwayDocumentInfoReaderFactory
    {
        IPathwayInfoReader CreateReader(IPathwayInfo info, XmlReader reader);
    }
}
