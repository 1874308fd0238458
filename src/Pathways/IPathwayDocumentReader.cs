/*
 * Loads the full document asynchronously and accepts a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Pathways
{
    public interface IPathwayDocumentReader
    {
        Task<PathwayDocument> ReadDocumentAsync(CancellationToken cancellationToken);
    }
}
