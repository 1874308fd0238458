/*
 * Uses reflection over the current assembly to find a class named Pathway whose XmlRoot attribute
 * declares the given XML namespace. This maps a GPML namespace to its serializable Pathway type,
 * and the result is null when no class matches.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace GPML
{
    internal static class PathwayTypeResolver
    {
        public static Type ResolveType(string namespaceName)
        {
            return Assembly.GetExecutingAssembly()
                .GetTypes()
                .Where(t => t.Name == "Pathway")
                .FirstOrDefault(t => IsPathwayTypeForNamespace(namespaceName, t));
        }

        private static bool IsPathwayTypeForNamespace(string namespaceName, MemberInfo t)
        {
            return GetPathwayTargetNamespaceAttribute(t).Any(IsAttributeForNamespace(namespaceName));
        }

        private static Func<Attribute, bool> IsAttributeForNamespace(string namespaceName)
        {
            // This cast holds because the attributes reaching it come from a lookup filtered to
            // XmlRootAttribute.
            return a => ((XmlRootAttribute) a).Namespace == namespaceName;
        }

        private static System.Collections.Generic.IEnumerable<Attribute> GetPathwayTargetNamespaceAttribute(
            MemberInfo t)
        {
            return t.GetCustomAttributes(typeof(XmlRootAttribute));
        }
    }
}
