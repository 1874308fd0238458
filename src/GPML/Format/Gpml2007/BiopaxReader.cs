/*
 * Turns the XML elements held in a source object's Any member into BiopaxReference objects. Read
 * reaches Any dynamically, ReadReferences maps each element with its position, and
 * ReadReferenceNode drops elements without an rdf:id attribute. Child values are found by local
 * name in the BioPAX level 3 namespace, and a missing child gives an empty string or an empty
 * author array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
	internal class BiopaxReader : IBiopaxReader
	{
		const string IdAttributeName = "id";
		const string OwlLevel3NamespaceName = "http://www.biopax.org/release/biopax-level3.owl#";
		const string RdfSyntaxNamespaceName = "http://www.w3.org/1999/02/22-rdf-syntax-ns#";

		const string AuthorsElementName = "AUTHORS";
		const string TitleElementName = "TITLE";
		const string DbElementName = "DB";
		const string IdElementName = "ID";

		public IEnumerable<BiopaxReference> Read(object source)
		{
			if (source is null)
				return Enumerable.Empty<BiopaxReference>();

			// The source must expose an Any member castable to XmlElement[], or this throws at run
			// time; a null Any passes through and yields an empty result.
			var nodes = (XmlElement[])((dynamic)source).Any;
			return ReadReferences(nodes);
		}

		private static IEnumerable<BiopaxReference> ReadReferences(IEnumerable<XmlElement> source)
		{
			if (source != null)
			{
				// The indexed Select sees each position before filtering, so Number keeps the
				// original position: with elements 0 and 2 valid and 1 lacking an id, the Numbers
				// are 1 and 3.
				return source.Select<XmlElement, BiopaxReference>(ReadReferenceNode).Where(NotNull).ToList();
			}
			return Enumerable.Empty<BiopaxReference>();
		}

		private static BiopaxReference ReadReferenceNode(XmlElement node, int index)
		{
			string refId = GetRefId(node);
			if (String.IsNullOrEmpty(refId))
				return null;
			return new BiopaxReference
			{
				RefId = refId,
				Number = GetNumber(index),
				Id = GetId(node),
				Db = GetDb(node),
				Title = GetTitle(node),
				Authors = GetAuthors(node),
			};
		}

		private static bool NotNull(BiopaxReference reference)
		{
			return reference != null;
		}

		private static string[] GetAuthors(XmlNode node)
		{
			XmlElement element = GetElement(node, AuthorsElementName, OwlLevel3NamespaceName);
			// Splitting keeps surrounding spaces, so "A, B" gives "A" and " B".
			return (element == null) ? new string[0] : element.InnerText.Split(',');
		}

		private static string GetTitle(XmlNode node)
		{
			XmlElement element = GetElement(node, TitleElementName, OwlLevel3NamespaceName);
			return (element == null) ? String.Empty : element.InnerText;
		}

		private static string GetDb(XmlNode node)
		{
			XmlElement element = GetElement(node, DbElementName, OwlLevel3NamespaceName);
			return (element == null) ? String.Empty : element.InnerText;
		}

		private static string GetId(XmlNode node)
		{
			XmlElement element = GetElement(node, IdElementName, OwlLevel3NamespaceName);
			return (element == null) ? String.Empty : element.InnerText;
		}

		private static string GetRefId(XmlNode node)
		{
			XmlAttribute attribute = GetAttribute(node, IdAttributeName, RdfSyntaxNamespaceName);
			return (attribute == null) ? String.Empty : attribute.Value;
		}

		private static int GetNumber(int index)
		{
			return index + 1;
		}

		private static XmlAttribute GetAttribute(XmlNode node, string localName, string ns = OwlLevel3NamespaceName)
		{
			if (node.Attributes is null)
				return null;
			return node.Attributes[localName, ns];
		}

		private static XmlElement GetElement(XmlNode node, string localName, string ns = OwlLevel3NamespaceName)
		{
			// The indexer returns the first matching child element, or null when none exists.
			return node[localName, ns];
		}
	}
}
