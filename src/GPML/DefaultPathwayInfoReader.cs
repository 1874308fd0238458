/*
 * Supplies pathway info without reading any source, returning an already completed task that wraps
 * a new DummyPathwayInfo.
 */
using System.Threading.Tasks;
using Pathways;

namespace GPML
{
    public class DefaultPathwayInfoReader : IPathwayInfoReader
    {
        public Task<PathwayDocumentInfo> ReadAsync()
        {
            var dummyPathwayInfo = new DummyPathwayInfo();
            return Task.FromResult(new PathwayDocumentInfo(dummyPathwayInfo));
        }
    }
}
