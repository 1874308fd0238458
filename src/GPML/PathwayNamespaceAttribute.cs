/*
 * Common base for both namespace marker attributes, holding the string they are matched against;
 * its protected constructor means only subclasses can be applied.
 */
using System;

namespace GPML
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    internal class PathwayNamespaceAttribute : Attribute
    {
        public string SupportedNamespace { get; private set; }

        protected PathwayNamespaceAttribute(string supportedNamespace)
        {
            SupportedNamespace = supportedNamespace;
        }
    }
}
