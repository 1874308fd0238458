/*
 * Marks a class as the info reader for a GPML namespace; PathwayDocumentInfoReaderFactory picks it
 * by exact namespace match, on subclasses too.
 */
using System;


namespace GPML
{
    [AttributeUsage(
        AttributeTargets.Class, 
        AllowMultiple = true, 
        Inherited = true)]
    internal class PathwayInfoReaderNamespaceAttribute : PathwayNamespaceAttribute
    {
        public PathwayInfoReaderNamespaceAttribute(string supportedNamespace)
            : base(supportedNamespace)
        {
        }
    }
}
