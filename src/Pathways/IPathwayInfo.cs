/*
 * Read-only description of a pathway: identity, species, revision, open-ended attributes, and the
 * Source that supplies its bytes.
 */
using System.Collections.Generic;

namespace Pathways
{
    public interface IPathwayInfo
    {
        string Id { get; }
        string Name { get; }
        string Url { get; }
        string Species { get; }
        int Revision { get; }
        Dictionary<string, object> Attributes { get; }
        IPathwaySource Source { get; }
        bool IsOutdated { get; }
    }
}
