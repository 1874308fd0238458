/*
 * A loaded pathway document: metadata strings, board size, top-level children, a reference
 * manager, and its own comments, attributes and references. A failed load can be recorded through
 * IsInvalid and LoadingException, which callers check before using the content.
 */
using System;
using System.Collections.Generic;
using Pathways.Elements;

namespace Pathways
{
    public class PathwayDocument : ICommentGroup
    {
        public string Name { get; set; }
        public string Organism { get; set; }
        public string DataSource { get; set; }
        public string Author { get; set; }
        public string Maintainer { get; set; }
        public string Email { get; set; }
        public string License { get; set; }
        public string Copyright { get; set; }
        public string LastModified { get; set; }
        public string BiopaxRef { get; set; }

        public double BoardWidth { get; set; }
        public double BoardHeight { get; set; }

        /// <summary>
        /// Program prints LoadingException's message whenever this is true, so it must be non-null
        /// in that case.
        /// </summary>
        public bool IsInvalid { get; set; }
        public Exception LoadingException { get; set; }

        public List<IPathwayElement> Children { get; } = new List<IPathwayElement>();
        public BiopaxReferenceManager BiopaxReferenceManager { get; } = new BiopaxReferenceManager();

        public List<Comment> Comments { get; } = new List<Comment>();
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();
        public List<BiopaxReference> BiopaxRefs { get; } = new List<BiopaxReference>();

        /// <summary>
        /// Appends without checks, so duplicates and null are kept in insertion order.
        /// </summary>
        public void AddChild(IPathwayElement element)
        {
            Children.Add(element);
        }
    }
}
