/*
 * Pairs a pathway's info with the reader for its full document; the reader is assigned after
 * construction.
 */
namespace Pathways
{
    public class PathwayDocumentInfo
    {
        public PathwayDocumentInfo(IPathwayInfo pathwayInfo)
        {
            PathwayInfo = pathwayInfo;
        }

        public IPathwayInfo PathwayInfo { get; }

        public IPathwayDocumentReader DocumentReader { get; set; }
    }
}
