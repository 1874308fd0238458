/*
 * Holds the document-level reference list; AddMany appends in the given order and keeps
 * duplicates.
 */
using System.Collections.Generic;
using Pathways.Elements;

namespace Pathways
{
    public class BiopaxReferenceManager
    {
        public List<BiopaxReference> References { get; } = new List<BiopaxReference>();

        public void AddMany(IEnumerable<BiopaxReference> references)
        {
            References.AddRange(references);
        }
    }
}
