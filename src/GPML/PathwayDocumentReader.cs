/*
 * Loads a pathway in two stages. ReadDocumentInfoAsync fetches the source bytes, records the root
 * element's namespace on the pathway info and hands off to the info reader that the factory picks.
 * ReadDocumentAsync relies on that recorded namespace to resolve a serializable type and a format
 * reader. It deserializes the bytes with schema validation, converts the result and caches it
 * under a key unique to this instance. Failures during full loading are returned as an invalid
 * document rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Caching;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using GPML.Format;
using Pathways;

namespace GPML
{
    public class PathwayDocumentReader : IPathwayDocumentReader
    {
        /// <summary>
        /// A fresh GUID per instance; it is the only key this reader stores under.
        /// </summary>
        private readonly string _cacheKey = Guid.NewGuid().ToString();
        private MemoryCache _cache;

        public PathwayDocumentReader(IPathwayInfo pathwayInfo)
        {
            PathwayInfo = pathwayInfo;
        }

        /// <summary>
        /// Created lazily on first use; each reader instance builds its own MemoryCache.
        /// </summary>
        private MemoryCache Cache
        {
            get
            {
                return _cache ?? (_cache = new MemoryCache("PathwayDocumentsCache"));
            }
        }

        public IPathwayInfo PathwayInfo { get; }

        public async Task<PathwayDocumentInfo> ReadDocumentInfoAsync()
        {
            var pathwayContent = await PathwayInfo.Source.GetPathwayAsync().ConfigureAwait(false);
            // CreateReader sets CloseInput, so disposing the reader also closes the memory stream.
            using (var reader = CreateReader(new MemoryStream(pathwayContent)))
            {
                // Must run before CreateInfoReader, because the factory selects the reader from
                // the namespace stored here.
                PathwayInfo.SetGpmlNamespace(ReadNamespaceName(reader));
                IPathwayInfoReader infoReader = CreateInfoReader(reader);
                return await ReadInfoAsync(infoReader).ConfigureAwait(false);
            }
        }

        private async Task<PathwayDocumentInfo> ReadInfoAsync(IPathwayInfoReader infoReader)
        {
            var document = await infoReader.ReadAsync().ConfigureAwait(false);
            document.DocumentReader = this;
            return document;
        }

        private IPathwayInfoReader CreateInfoReader(XmlReader reader)
        {
            var factory = new PathwayDocumentInfoReaderFactory();
            return factory.CreateReader(PathwayInfo, reader);
        }


        public async Task<PathwayDocument> ReadDocumentAsync(CancellationToken cancellationToken)
        {
            // A cache hit skips deserialization; entries expire after one minute without access.
            PathwayDocument document = GetCachedPathwayDocument();
            if (document != null)
            {
                return document;
            }

            try
            {
                // Uses the namespace stored by ReadDocumentInfoAsync, so that method must run
                // first on the same info.
                string gpmlNamespaceName = PathwayInfo.GetGpmlNamespace();
                var pathway = await ReadPathway(cancellationToken, gpmlNamespaceName).ConfigureAwait(false);
                document = ReadDocument(gpmlNamespaceName, pathway);
                CachePathwayDocument(document);
                return document;
            }
            catch (Exception e)
            {
                // Any exception, validation and load failures included, becomes a document flagged
                // IsInvalid with the exception attached; such documents are not cached, so a later
                // call loads again.
                return new PathwayDocument { IsInvalid = true, LoadingException = e };
            }

        }

        private static PathwayDocument ReadDocument(string ns, object pathway)
        {
            // Finds a class marked with a matching PathwayDocumentNamespaceAttribute and creates
            // it through its parameterless constructor; if none matches, CreateInstance throws on
            // the null type and the caller's catch turns that into an invalid document.
            Type documentReaderType = PathwayDocumentReaderTypeResolver.ResolveType(ns);
            var reader = (GPML.Format.PathwayDocumentReader)Activator.CreateInstance(documentReaderType);
            return reader.Read(pathway);
        }

        private async Task<object> ReadPathway(CancellationToken cancellationToken, string ns)
        {
            // The resolved type becomes the XmlSerializer root type used in DeserializePathway.
            Type documentType = PathwayTypeResolver.ResolveType(ns);
            return await DeserializePathwayAsync(documentType, cancellationToken).ConfigureAwait(false);
        }

        private PathwayDocument GetCachedPathwayDocument()
        {
            // A missing key yields null, which sends the caller down the loading path.
            if (!Cache.Contains(_cacheKey))
            {
                return null;
            }

            return (PathwayDocument) Cache.Get(_cacheKey);
        }

    

        private async Task<object> DeserializePathwayAsync(Type pathwayType, CancellationToken cancellationToken)
        {
            try
            {
                // Task.Run unwraps the inner Task<object>, so awaiting yields the deserialized
                // object; the token can only stop the work before it starts.
                return await Task.Run(() => DeserializePathway(pathwayType), cancellationToken)
                    .ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
                // Cancellation yields null instead of an exception.
                return null;
            }
        }

        private async Task<object> DeserializePathway(Type pathwayType)
        {  
            var serializer = CreateXmlSerializer(pathwayType);
            var pathwayContent = await PathwayInfo.Source.GetPathwayAsync().ConfigureAwait(false);
            // The schema resource is chosen from the resolved type's CLR namespace, not from the
            // XML namespace.
            XmlReader gpmlXsdReader = CreateGpmlXsdSchemaReader(pathwayType.Namespace);
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            // Registered under the namespace read from the document root, so the validating reader
            // applies it to elements in that namespace.
            schemaSet.Add(PathwayInfo.GetGpmlNamespace(), gpmlXsdReader);

            XmlReaderSettings settings = new XmlReaderSettings
            {
                Schemas = schemaSet,
                ValidationType = ValidationType.Schema,
            };

            List<Exception> validationExceptions = new List<Exception>();
            // Because a handler is attached, schema errors do not throw during reading; errors are
            // collected and warnings ignored.
            settings.ValidationEventHandler += (sender, args) =>
            {
                if (args.Severity == XmlSeverityType.Error)
                {
                    validationExceptions.Add(args.Exception);
                }
            };

            using (XmlReader reader = XmlReader.Create(new MemoryStream(pathwayContent), settings))
            {
                try
                {
                    object pathway = serializer.Deserialize(reader);
                    // Deserialize consumes the whole document first, so every validation error has
                    // been collected before this check.
                    if (validationExceptions.Any())
                    {
                        throw new PathwayDocumentValidationException(validationExceptions);
                    }

                    return pathway;
                }
                catch (Exception e)
                {
                    // Every failure, including the validation exception thrown just above, is
                    // wrapped in a PathwayDocumentLoadException.
                    throw new PathwayDocumentLoadException(e);
                }
            }
        }

        private static XmlReader CreateGpmlXsdSchemaReader(string pathwayTypeNamespace)
        {
            // Takes the third dot-separated segment; for example, a namespace A.B.Gpml2010a.C
            // selects the resource Gpml2010a, and fewer than three segments throws
            // IndexOutOfRangeException.
            var resourceName = pathwayTypeNamespace.Split('.')[2];
            var xsdContent = Properties.Resources.ResourceManager.GetString(resourceName);
            return XmlReader.Create(new StringReader(xsdContent));
        }

        private static XmlSerializer CreateXmlSerializer(Type type)
        {
            return new XmlSerializer(type);
        }

        private void CachePathwayDocument(PathwayDocument document)
        {
            // Add does not overwrite an existing entry for the key; the sliding expiration
            // restarts on each access.
            Cache.Add(new CacheItem(_cacheKey, document),
                new CacheItemPolicy { SlidingExpiration = TimeSpan.FromMinutes(1) });
        }

        private static string ReadNamespaceName(XmlReader reader)
        {
            if (reader.ReadState == ReadState.Error)
            {
                return string.Empty;
            }

            // MoveToContent skips the declaration and ignored nodes to reach the root element,
            // whose namespace URI is stored as the GPML namespace.
            reader.MoveToContent();
            return reader.NamespaceURI;
        }

        private static XmlReader CreateReader(Stream source)
        {
            XmlReaderSettings settings = new XmlReaderSettings
            {
                Async = false,
                DtdProcessing = DtdProcessing.Ignore,
                IgnoreComments = true,
                IgnoreProcessingInstructions = true,
                IgnoreWhitespace = true,
                CloseInput = true
            };

            return XmlReader.Create(source, settings);
        }
    }
}
