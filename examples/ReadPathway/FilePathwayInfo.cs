/*
 * Adapts a local file path into both the pathway description and its byte source, so a reader gets
 * the file's raw bytes through the object it describes.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Pathways;

namespace ReadPathway
{
    /// <summary>
    /// The caller's part: a pathway whose source is a GPML file.
    /// </summary>
    internal class FilePathwayInfo : IPathwayInfo, IPathwaySource
    {
        public FilePathwayInfo(string path)
        {
            Url = path;
            // Name drops the directory and last extension, e.g. "data/WP1.gpml" gives "WP1".
            Name = Path.GetFileNameWithoutExtension(path);
        }

        public string Id { get; set; }
        public string Name { get; }
        public string Url { get; }
        public string Species { get; set; }
        public int Revision { get; set; }
        public Dictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
        public IPathwaySource Source => this;
        public bool IsOutdated { get; set; }

        public Task<byte[]> GetPathwayAsync()
        {
            return File.ReadAllBytesAsync(Url);
        }
    }
}
