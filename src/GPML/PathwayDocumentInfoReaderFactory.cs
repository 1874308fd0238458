/*
 * Chooses the info reader for a pathway from the GPML namespace stored on its info. It scans every
 * type in the executing assembly for a PathwayInfoReaderNamespaceAttribute whose
 * SupportedNamespace equals that namespace. The first match is instantiated with the info as its
 * only constructor argument; with no match, a DefaultPathwayInfoReader is returned. The namespace
 * must already be set on the info, as PathwayDocumentReader does after reading the root element.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using Pathways;

namespace GPML
{
    internal class PathwayDocumentInfoReaderFactory : IPathwayDocumentInfoReaderFactory
    {
        public IPathwayInfoReader CreateReader(IPathwayInfo info, XmlReader reader)
        {
            var namespaceName = info.GetGpmlNamespace();
            Type type = ResolvePathwayInfoReaderType(namespaceName);
            return type != null 
                ? CreatePathwayDocumentInfoReader(type, info, reader)
                : CreateDefaultPathwayInfoReader();
        }

        private static PathwayDocumentInfoReader CreatePathwayDocumentInfoReader(Type readerType, IPathwayInfo info, 
            XmlReader reader)
        {
            // The matched type must derive from PathwayDocumentInfoReader and have a public
            // constructor taking just the info.
            return (PathwayDocumentInfoReader)Activator.CreateInstance(readerType, info);
        }

        private static IPathwayInfoReader CreateDefaultPathwayInfoReader()
        {
            return new DefaultPathwayInfoReader();
        }

        private static Type ResolvePathwayInfoReaderType(string namespaceName)
        {
            // Matching uses exact string equality and FirstOrDefault, so if two types claim the
            // same namespace, whichever GetTypes yields first wins.
            return Assembly.GetExecutingAssembly()
                .GetTypes()
                .FirstOrDefault(t => IsReaderForNamespace(namespaceName, t));
        }

        private static bool IsReaderForNamespace(string namespaceName, MemberInfo t)
        {
            return GetPathwayInfoReaderAttribute(t).Any(IsAttributeForNamespace(namespaceName));
        }

        private static Func<Attribute, bool> IsAttributeForNamespace(string namespaceName)
        {
            return a => ((PathwayInfoReaderNamespaceAttribute) a).SupportedNamespace == namespaceName;
        }

        private static System.Collections.Generic.IEnumerable<Attribute> GetPathwayInfoReaderAttribute(MemberInfo t)
        {
            // This extension method includes inherited attributes, so subclasses of a marked
            // reader also match.
            return t.GetCustomAttributes(typeof(PathwayInfoReaderNamespaceAttribute));
        }


    }
}
