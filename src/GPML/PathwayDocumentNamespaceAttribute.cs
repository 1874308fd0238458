/*
 * Marks a class as the document reader for a GPML namespace; PathwayDocumentReaderTypeResolver
 * matches its SupportedNamespace exactly.
 */
using System;

namespace GPML
{
    [AttributeUsage(
        AttributeTargets.Class, 
        AllowMultiple = true, 
        Inherited = true)]
    internal class PathwayDocumentNamespaceAttribute : PathwayNamespaceAttribute
    {
        public PathwayDocumentNamespaceAttribute(string supportedNamespace) 
            : base(supportedNamespace)
        {
        }
    }
}
