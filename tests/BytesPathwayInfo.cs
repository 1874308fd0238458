/*
 * Test pathway info that is also its own source and serves a fixed byte array.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pathways;

namespace GPML.Tests
{
    /// <summary>
    /// The caller's part: a pathway whose source hands over bytes.
    /// </summary>
    public class BytesPathwayInfo : IPathwayInfo, IPathwaySource
    {
        private readonly byte[] _content;

        public BytesPathwayInfo(byte[] content)
        {
            _content = content;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Species { get; set; }
        public int Revision { get; set; }
        /// <summary>
        /// The reader stores the document namespace here, as the document-info test checks.
        /// </summary>
        public Dictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
        public IPathwaySource Source => this;
        public bool IsOutdated { get; set; }

        public Task<byte[]> GetPathwayAsync()
        {
            // Returns an already completed task with the same array on every call, so repeated
            // reads see identical content.
            return Task.FromResult(_content);
        }
    }
}
