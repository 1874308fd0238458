/*
 * Finds the format reader class for a GPML namespace by scanning the executing assembly for a
 * class carrying a PathwayDocumentNamespaceAttribute with exactly that SupportedNamespace; the
 * first match wins, and null means none.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace GPML
{
    internal static class PathwayDocumentReaderTypeResolver
    {
        public static Type ResolveType(string namespaceName)
        {
            return Assembly.GetExecutingAssembly()
                .GetTypes()
                .FirstOrDefault(t => IsReaderForNamespace(namespaceName, t));
        }

        private static bool IsReaderForNamespace(string namespaceName, MemberInfo t)
        {
            return GetPathwayDocumentNamespaceAttribute(t).Any(IsAttributeForNamespace(namespaceName));
        }

        private static Func<Attribute, bool> IsAttributeForNamespace(string namespaceName)
        {
            return a => ((PathwayDocumentNamespaceAttribute) a).SupportedNamespace == namespaceName;
        }

        private static System.Collections.Generic.IEnumerable<Attribute> GetPathwayDocumentNamespaceAttribute(
            MemberInfo t)
        {
            // Passing false counts only attributes declared on the type itself, so a subclass of a
            // marked reader does not match unless it is marked too.
            return Attribute.GetCustomAttributes(t, typeof(PathwayDocumentNamespaceAttribute), false);
        }
    }
}
