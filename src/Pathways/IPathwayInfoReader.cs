/*
 * Reads the document info, which carries the reader for the full document.
 */
using System.Threading.Tasks;

namespace Pathways
{
    public interface IPathwayInfoReader
    {
        Task<PathwayDocumentInfo> ReadAsync();
    }
}
