/*
 * Builds Group elements from a dynamic source by giving the base builder a new Group to fill.
 * ReadProperties copies the style, text label and group id straight across, then passes the source
 * to an ICommentGroupReader service for comments.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    internal class GroupBuilder : DocumentElementBuilder, IGroupBuilder
    {
        public GroupBuilder(PathwayDocumentReader documentReader) : base(documentReader)
        {
        }

        protected override IPathwayElement CreateElementInstance()
        {
            return new Group();
        }

        protected override void ReadProperties(dynamic source, IPathwayElement element)
        {
            // The cast works only when the element is a Group, like the one CreateElementInstance
            // returns; any other element throws InvalidCastException.
            Group group = (Group) element;

            ReadStyle(source, group);
            ReadTextLabel(source, group);
            ReadGroupId(source, group);
            ReadCommentGroup(source, group);
        }

        private void ReadCommentGroup(dynamic element, ICommentGroup commentGroup)
        {
            ICommentGroupReader reader = GetService<ICommentGroupReader>();
            reader.Read(element, commentGroup);
        }

        private static void ReadGroupId(dynamic source, Group group)
        {
            group.GroupId = source.GroupId;
        }

        private static void ReadTextLabel(dynamic source, Group group)
        {
            group.TextLabel = source.TextLabel;
        }

        private static void ReadStyle(dynamic source, Group group)
        {
            group.Style = source.Style;
        }
    }
}
