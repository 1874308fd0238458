/*
 * Supplies a pathway's raw bytes asynchronously, for example from a file.
 */
using System.Threading.Tasks;

namespace Pathways
{
    public interface IPathwaySource
    {
        Task<byte[]> GetPathwayAsync();
    }
}
