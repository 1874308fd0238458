/*
 * Fills a comment group from the comment data of a source.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal interface ICommentGroupReader
    {
        void Read(dynamic source, ICommentGroup commentGroup);
    }
}
