/*
 * Defines a settable IPathwayInfo implementation and the base class for namespace-specific info
 * readers. ReadAsync fetches the pathway bytes from the info's source and opens an async-enabled
 * XmlReader over them. The subclass's ReadNodes then fills a new PathwayDocumentInfo, which is
 * returned after the reader is disposed.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using Pathways;

namespace GPML
{
    /// <summary>
    /// Attributes, Source and IsOutdated have no setters or initializers, so they stay null, null
    /// and false.
    /// </summary>
    public class DummyPathwayInfo : IPathwayInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Species { get; set; }
        public int Revision { get; set; }
        public Dictionary<string, object> Attributes { get; }
        public IPathwaySource Source { get; }
        public bool IsOutdated { get; }
    }

    internal abstract class PathwayDocumentInfoReader : IPathwayInfoReader
    {
        private readonly IPathwayInfo _pathwayInfo;
        /// <summary>
        /// Subclasses read the document through the given reader, which is disposed once this
        /// returns, so they must not keep it.
        /// </summary>
        protected abstract void ReadNodes(XmlReader reader, PathwayDocumentInfo documentInfo);

        protected PathwayDocumentInfoReader(IPathwayInfo pathwayInfo)
        {
            _pathwayInfo = pathwayInfo;
        }

        private async Task<XmlReader> CreateReaderAsync()
        {
            XmlReaderSettings settings = new XmlReaderSettings
            {
                Async = true,
                IgnoreComments = true,
                IgnoreProcessingInstructions = true,
                IgnoreWhitespace = true,
                CloseInput = true
            };
          
            var content = await _pathwayInfo.Source.GetPathwayAsync();
            // CloseInput makes disposing the reader close the memory stream too.
            return XmlReader.Create(new MemoryStream(content), settings);
        }

        public async Task<PathwayDocumentInfo> ReadAsync()
        {
            PathwayDocumentInfo documentInfo = new PathwayDocumentInfo(_pathwayInfo);
            using (var reader = await CreateReaderAsync())
            {
                ReadNodes(reader,  documentInfo);
            }

            return documentInfo;
        }

    }
}
