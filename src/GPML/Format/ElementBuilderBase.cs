/*
 * Builds a pathway element in two steps: a subclass creates the empty instance, then fills it from
 * the dynamic source object.
 */
using Pathways.Elements;

namespace GPML.Format
{
    internal abstract class ElementBuilderBase
    {
        public IPathwayElement Build(dynamic source)
        {
            IPathwayElement element = CreateElementInstance();
            ReadProperties(source, element);
            return element;
        }

        protected abstract IPathwayElement CreateElementInstance();

        protected abstract void ReadProperties(dynamic source, IPathwayElement element);
    }
}
