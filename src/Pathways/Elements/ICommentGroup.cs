/*
 * Shared contract for anything holding comments, string attributes and its own reference list.
 */
using System.Collections.Generic;

namespace Pathways.Elements
{
    public interface ICommentGroup
    {
        List<Comment> Comments { get; }
        Dictionary<string, string> Attributes { get; }
        List<BiopaxReference> BiopaxRefs { get; }
    }
}
