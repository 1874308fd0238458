/*
 * Groups several validation failures into one AggregateException, so a caller can see each problem
 * through InnerExceptions.
 */
using System;
using System.Collections.Generic;

namespace GPML
{
    public class PathwayDocumentValidationException : AggregateException
    {
        public PathwayDocumentValidationException(IEnumerable<Exception> validationExceptions)
            : base(validationExceptions)
        { }
    }
}
