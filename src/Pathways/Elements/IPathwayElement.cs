/*
 * Empty marker type for everything that can be a document child.
 */
namespace Pathways.Elements
{
    public interface IPathwayElement
    {
    }
}
