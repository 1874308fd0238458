using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    /// <summary>
    /// Copies comments, attributes and reference ids from any deserialized comment group onto a
    /// model element. Absent lists are skipped.
    /// </summary>
    internal class CommentGroupReader : ICommentGroupReader
    {
        /// <summary>
        /// Reads comments, attributes and Biopax references from a GPML CommentGroup object (e.g. Graphics, Interaction...)
        /// and applies the data to the comment group.
        /// </summary>
        /// <param name="source">The XmlNode</param>
        /// <param name="commentGroup">The comment group</param>
        public void Read(dynamic source, ICommentGroup commentGroup)
        {
            ReadComments(source.Comment, commentGroup);
            ReadAttributes(source.Attribute, commentGroup);
            ReadBiopaxRefs(source.BiopaxRef, commentGroup);
        }

        /// <summary>
        /// Reads the &lt;Comment&gt;s from the GPML CommentGroup and adds them to the
        /// comment group.
        /// </summary>
        /// <param name="commentGroup">The comment group</param>
        private static void ReadComments(dynamic source, ICommentGroup commentGroup)
        {
            // The serializer leaves an array null when the element has no such children.
            if (source == null) return;
            foreach (dynamic n in (IEnumerable)source)
            {
                commentGroup.Comments.Add(new Comment
                {
                    Source = (string)n.Source,
                    Text = (string)n.Value
                });
            }
        }

        /// <summary>
        /// Reads the Biopax references.
        /// </summary>
        /// <param name="commentGroup">The comment group</param>
        private static void ReadBiopaxRefs(dynamic source, ICommentGroup commentGroup)
        {
            if (source == null) return;
            // Each BiopaxRef is kept as raw nodes. Every node in it yields its own reference.
            var refs = from n in (IEnumerable<dynamic>)source
                       from node in (XmlNode[])n
                       select node;

            foreach (var n in refs)
                commentGroup.BiopaxRefs.Add(CreateBiopaxReference(n));
        }

        /// <summary>
        /// Only RefId is filled here. Number, Title and the other fields stay unset.
        /// </summary>
        private static BiopaxReference CreateBiopaxReference(XmlNode node)
        {
            return new BiopaxReference() { RefId = node.InnerText };
        }

        /// <summary>
        /// Reads &lt;Attribute&gt; from the GPML CommentGroup.
        /// </summary>
        private static void ReadAttributes(dynamic source, ICommentGroup commentGroup)
        {
            if (source == null) return;
            foreach (var n in (IEnumerable<dynamic>)source)
                ReadAttribute(commentGroup, n);
        }

        private static void ReadAttribute(ICommentGroup commentGroup, dynamic attribute)
        {
            commentGroup.Attributes.Add(attribute.Key, attribute.Value);
        }
    }
}
