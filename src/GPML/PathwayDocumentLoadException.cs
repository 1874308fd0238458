/*
 * Wraps a failure from reading a pathway document, keeping the cause as the inner exception.
 */
using System;

namespace GPML
{
    public class PathwayDocumentLoadException : Exception
    {
        public PathwayDocumentLoadException(Exception innerException)
            : base("There was an error while reading pathway document.", innerException)
        { }
    }
}
