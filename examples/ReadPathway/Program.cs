/*
 * Loads one GPML file from the command line and prints what it holds. Main wraps the path in a
 * FilePathwayInfo, reads the document info, then uses that info's reader to load the full
 * document. An invalid document has its exception chain printed recursively by PrintMessages.
 * Otherwise Describe formats each top-level child, and the references are listed last.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GPML;
using Pathways.Elements;

namespace ReadPathway
{
    /// <summary>
    /// Reads a GPML file and prints what its document holds.
    /// </summary>
    internal static class Program
    {
        internal static async Task<int> Main(string[] args)
        {
            // Any argument count other than one prints usage and exits with code 2, kept apart
            // from code 1 for an invalid document.
            if (args.Length != 1)
            {
                Console.WriteLine("usage: dotnet run --project examples/ReadPathway -- FILE.gpml");
                return 2;
            }

            var pathwayInfo = new FilePathwayInfo(args[0]);
            // The info must be read first because it supplies the DocumentReader used on the next
            // line.
            var documentInfo = await new PathwayDocumentReader(pathwayInfo).ReadDocumentInfoAsync();
            var document = await documentInfo.DocumentReader.ReadDocumentAsync(CancellationToken.None);
            if (document.IsInvalid)
            {
                Console.WriteLine("invalid:");
                PrintMessages(document.LoadingException);
                return 1;
            }

            // Single throws unless the pathway's Attributes hold exactly one value by this point.
            Console.WriteLine($"namespace: {pathwayInfo.Attributes.Values.Single()}");
            Console.WriteLine($"name: {document.Name}");
            Console.WriteLine($"organism: {document.Organism}");
            Console.WriteLine($"board: {document.BoardWidth} x {document.BoardHeight}");
            foreach (var child in document.Children)
            {
                Console.WriteLine(Describe(child));
            }
            foreach (var reference in document.BiopaxReferenceManager.References)
            {
                Console.WriteLine($"reference {reference.Number} {reference.RefId}: {reference.Title}; {string.Join(", ", reference.Authors)}; {reference.Db} {reference.Id}");
            }
            return 0;
        }

        private static string Describe(IPathwayElement element)
        {
            switch (element)
            {
                // Cases are tried in order, so any IShapeElement is described here even if it is
                // also a Group.
                case IShapeElement shape:
                    var graphics = shape.Graphics;
                    return $"{element.GetType().Name} \"{shape.TextLabel}\" at ({graphics.CenterX}, {graphics.CenterY}) size {graphics.Width} x {graphics.Height}";
                case Group group:
                    return $"Group {group.GroupId} \"{group.TextLabel}\" ({group.Style})";
                case GraphicalLine line:
                    return "GraphicalLine " + string.Join(" -> ", line.Graphics.Points.Select(p => $"({p.X}, {p.Y})"));
                default:
                    return element.GetType().Name;
            }
        }

        private static void PrintMessages(Exception exception)
        {
            Console.WriteLine("  " + exception.Message);
            // An AggregateException recurses into each of its inner exceptions; any other
            // exception recurses into its single InnerException and stops when there is none.
            var inner = exception is AggregateException aggregate
                ? aggregate.InnerExceptions
                : exception.InnerException == null ? Enumerable.Empty<Exception>() : new[] { exception.InnerException };
            foreach (var innerException in inner)
            {
                PrintMessages(innerException);
            }
        }
    }
}
