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
                .FirstOrDefault(t => IsPathwayTypeForNamespace(namespaceName, t));
        }

        private static bool IsPathwayTypeForNamespace(string namespaceName, MemberInfo t)
        {
            return GetPathwayTargetNamespaceAttribute(t).Any(IsAttributeForNamespace(namespaceName));
        }

        private static Func<Attribute, bool> IsAttributeForNamespace(string namespaceName)
        {
            return a => ((PathwayDocumentNamespaceAttribute) a).SupportedNamespace == namespaceName;
        }

        private static System.Collections.Generic.IEnumerable<Attribute> GetPathwayTargetNamespaceAttribute(
            MemberInfo t)
        {
            return Attribute.GetCustomAttributes(t, typeof(PathwayDocumentNamespaceAttribute), false);
        }
    }
}
