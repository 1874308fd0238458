/*
 * Copies ten pathway attributes from a dynamically typed source onto a PathwayDocument. Read fills
 * each property through its own protected virtual getter, so a subclass can change how one
 * attribute is read without touching the others. Member lookups are bound at run time, so a
 * missing member fails only when Read runs.
 */
using Pathways;

namespace GPML.Format.Gpml2007
{
    class PathwayAttributesReader : IPathwayAttributesReader
    {
        /// <summary>
        /// The assignments run in this order, so if one getter throws, the earlier properties keep
        /// their new values and the later ones keep their old values.
        /// </summary>
        public void Read(dynamic source, PathwayDocument document)
        {
            document.Author = GetAuthor(source);
            document.BiopaxRef = GetBiopaxRef(source);
            document.Copyright = GetCopyright(source);
            document.DataSource = GetDataSource(source);
            document.Email = GetEmail(source);
            document.LastModified = GetLastModified(source);
            document.License = GetLicense(source);
            document.Maintainer = GetMaintainer(source);
            document.Name = GetName(source);
            document.Organism = GetOrganism(source);
        }

        /// <summary>
        /// Each getter returns the source member of the same name, converted to string.
        /// </summary>
        protected virtual string GetOrganism(dynamic source)
        {
            return source.Organism;
        }

        protected virtual string GetName(dynamic source)
        {
            return source.Name;
        }

        protected virtual string GetMaintainer(dynamic source)
        {
            return source.Maintainer;
        }

        protected virtual string GetLicense(dynamic source)
        {
            return source.License;
        }

        protected virtual string GetLastModified(dynamic source)
        {
            return source.LastModified;
        }

        protected virtual string GetEmail(dynamic source)
        {
            return source.Email;
        }

        protected virtual string GetDataSource(dynamic source)
        {
            return source.DataSource;
        }

        protected virtual string GetCopyright(dynamic source)
        {
            return source.Copyright;
        }

        protected virtual string GetBiopaxRef(dynamic source)
        {
            // Unlike its neighbours, this getter reads the member BiopaxRef1.
            return source.BiopaxRef1;
        }

        protected virtual string GetAuthor(dynamic source)
        {
            return source.Author;
        }
    }
}
