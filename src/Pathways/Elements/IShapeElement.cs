/*
 * Element with rectangular graphics and a text label, plus comment collections.
 */
namespace Pathways.Elements
{
    public interface IShapeElement : IPathwayElement, ICommentGroup
    {
        IGraphics Graphics { get; set; }
        string TextLabel { get; set; }
    }
}
