/*
 * Turns a Biopax source object into the BiopaxReference entries it holds.
 */
using System.Collections.Generic;
using Pathways.Elements;

namespace GPML.Format
{
    internal interface IBiopaxReader
    {
        IEnumerable<BiopaxReference> Read(object source);
    }
}
