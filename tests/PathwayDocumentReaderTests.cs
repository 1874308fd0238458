/*
 * Integration tests that feed GPML text through the pathway document reader: each test reads a
 * data file, may relabel its namespace, reads the document info and then the document, and checks
 * the resulting model. Reading failures are expected inside the returned document, through
 * IsInvalid and LoadingException, rather than as thrown exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Pathways;
using Pathways.Elements;
using Xunit;

namespace GPML.Tests
{
    public class PathwayDocumentReaderTests
    {
        private const string Gpml2007 = "http://genmapp.org/GPML/2007";
        private const string Gpml2013a = "http://pathvisio.org/GPML/2013a";

        /// <summary>
        /// Loads a file from the Data folder beside the test binaries; when a namespace is given,
        /// both the 2007 and 2013a URIs are replaced, so one file can pose as another GPML version,
        /// for example pathway-2013a.gpml read as 2010a.
        /// </summary>
        private static string ReadData(string fileName, string gpmlNamespace = null)
        {
            var text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", fileName));
            return gpmlNamespace == null ? text : text.Replace(Gpml2007, gpmlNamespace).Replace(Gpml2013a, gpmlNamespace);
        }

        private static async Task<PathwayDocument> ReadAsync(string gpml)
        {
            // The text is encoded as UTF-8 because the source hands the reader raw bytes.
            var reader = new PathwayDocumentReader(new BytesPathwayInfo(Encoding.UTF8.GetBytes(gpml)));
            // Document info must be read first; the test of files that cannot be read shows that
            // skipping this step yields an ArgumentException.
            var info = await reader.ReadDocumentInfoAsync();
            return await info.DocumentReader.ReadDocumentAsync(CancellationToken.None);
        }

        /// <summary>
        /// Both namespaces map to Pathway classes with no members beyond PathwayBase, so the same
        /// expectations hold for 2007 and 2008a.
        /// </summary>
        [Theory]
        [InlineData(Gpml2007)]
        [InlineData("http://genmapp.org/GPML/2008a")]
        public async Task Reads2007And2008aFiles(string gpmlNamespace)
        {
            var document = await ReadAsync(ReadData("pathway-2007.gpml", gpmlNamespace));

            // The loading exception serves as the failure message, so a read error shows up
            // directly instead of as a bare false.
            Assert.False(document.IsInvalid, document.LoadingException?.ToString());
            Assert.Equal(
                new[] { "p53 signalling", "Homo sapiens", "GenMAPP 2.0", "Jane Doe", "John Roe", "jane@example.org",
                    "CC BY 2.0", "Copyright 2007 Jane Doe", "20070724" },
                new[] { document.Name, document.Organism, document.DataSource, document.Author, document.Maintainer,
                    document.Email, document.License, document.Copyright, document.LastModified });
            Assert.Equal((3000.0, 2000.0), (document.BoardWidth, document.BoardHeight));
            Assert.Equal("GenMAPP notes: A small p53 pathway.", document.Comments.Select(c => c.Source + ": " + c.Text).Single());
            Assert.Equal("yes", document.Attributes["reviewed"]);
            Assert.Equal("ref1", document.BiopaxRefs.Single().RefId);

            // Pins both the element types and their order in Children.
            Assert.Collection(document.Children,
                e => Assert.IsType<DataNode>(e), e => Assert.IsType<DataNode>(e),
                e => Assert.IsType<Shape>(e), e => Assert.IsType<Label>(e), e => Assert.IsType<Group>(e));
            var tp53 = (DataNode)document.Children[0];
            Assert.Equal("TP53", tp53.TextLabel);
            Assert.Equal((1200.0, 900.0, 1200.0, 300.0, "000000", 0),
                (tp53.Graphics.CenterX, tp53.Graphics.CenterY, tp53.Graphics.Width, tp53.Graphics.Height, tp53.Graphics.Color, tp53.Graphics.ZIndex));
            // Expected to be null even though PathwayDataNodeGraphics defaults ShapeType to
            // Rectangle, so the 2007 path does not take that value.
            Assert.Null(tp53.Graphics.ShapeType);
            Assert.Equal("Tumour suppressor", tp53.Comments.Single().Text);
            Assert.Equal("ref2", tp53.BiopaxRefs.Single().RefId);
            Assert.Equal(("MDM2", "ff0000", 1), (((DataNode)document.Children[1]).TextLabel, ((DataNode)document.Children[1]).Graphics.Color, ((DataNode)document.Children[1]).Graphics.ZIndex));

            var shape = (Shape)document.Children[2];
            var shapeGraphics = (ShapeGraphics)shape.Graphics;
            // ShapeGraphics carries Rotation and IsDoubleLine beyond the common graphics, which is
            // why the cast is needed.
            Assert.Equal(("Nucleus", 2400.0, 900.0, 3, "0.5", "Rectangle", true),
                (shape.TextLabel, shapeGraphics.CenterX, shapeGraphics.Width, shapeGraphics.ZIndex, shapeGraphics.Rotation, shapeGraphics.ShapeType, shapeGraphics.IsDoubleLine));

            var label = (Label)document.Children[3];
            // The label's graphics is also a ShapeGraphics, but its Rotation stays null.
            Assert.Equal(("Cell cycle", "0000ff", "Times", "Bold", "Italic", 14.0, null),
                (label.TextLabel, label.Graphics.Color, label.Graphics.FontName, label.Graphics.FontWeight, label.Graphics.FontStyle, label.Graphics.FontSize, ((ShapeGraphics)label.Graphics).Rotation));

            var group = (Group)document.Children[4];
            Assert.Equal(("g1", "Complex", "p53 complex", "Binds TP53"), (group.GroupId, group.Style, group.TextLabel, group.Comments.Single().Text));

            // References are numbered from 1 in order; authors are joined with a bar so each list
            // fits in one tuple comparison.
            Assert.Collection(document.BiopaxReferenceManager.References,
                r => Assert.Equal(("ref1", 1, "p53 and MDM2", "Doe J|Roe J", "PubMed", "10490031"), (r.RefId, r.Number, r.Title, string.Join("|", r.Authors), r.Db, r.Id)),
                r => Assert.Equal(("ref2", 2, "Regulation of p53", "Roe J", "PubMed", "9153395"), (r.RefId, r.Number, r.Title, string.Join("|", r.Authors), r.Db, r.Id)));
        }

        /// <summary>
        /// Checks what ReadDocumentInfoAsync leaves behind and that the reader hands out a single
        /// document instance.
        /// </summary>
        [Fact]
        public async Task DocumentInfoRecordsTheNamespaceAndTheDocumentIsCached()
        {
            var pathwayInfo = new BytesPathwayInfo(Encoding.UTF8.GetBytes(ReadData("pathway-2007.gpml")));
            var reader = new PathwayDocumentReader(pathwayInfo);

            var info = await reader.ReadDocumentInfoAsync();

            // The namespace is the only attribute recorded on the pathway info.
            Assert.Equal(Gpml2007, pathwayInfo.Attributes.Values.Single());
            // The info points back at the reader that created it.
            Assert.Same(reader, info.DocumentReader);
            var document = await info.DocumentReader.ReadDocumentAsync(CancellationToken.None);
            Assert.Equal("p53 signalling", document.Name);
            // A second read returns the same instance, not a fresh parse.
            Assert.Same(document, await reader.ReadDocumentAsync(CancellationToken.None));
        }

        /// <summary>
        /// Each case breaks the 2007 file in a different way: dropping the Name attribute, making
        /// ZOrder non-numeric, or inserting an unexpected Notes element before InfoBox. The third
        /// value is a word the validation message must contain.
        /// </summary>
        [Theory]
        [InlineData("Name=\"p53 signalling\"", "", "Name")]
        [InlineData("ZOrder=\"0\"", "ZOrder=\"top\"", "ZOrder")]
        [InlineData("<InfoBox", "<Notes>none</Notes><InfoBox", "Notes")]
        public async Task FileThatBreaksItsSchemaComesBackInvalid(string part, string replacement, string cause)
        {
            var document = await ReadAsync(ReadData("pathway-2007.gpml").Replace(part, replacement));

            Assert.True(document.IsInvalid);
            var loadException = Assert.IsType<PathwayDocumentLoadException>(document.LoadingException);
            // The load exception wraps a validation exception that must hold exactly one inner
            // error.
            Assert.Contains(cause, Assert.IsType<PathwayDocumentValidationException>(loadException.InnerException).InnerExceptions.Single().Message);
        }

        [Fact]
        public async Task FilesThatCannotBeReadComeBackInvalid()
        {
            // A namespace outside the GPML versions still produces a document, marked invalid,
            // instead of an exception.
            var unknown = await ReadAsync(ReadData("pathway-2007.gpml", "http://example.org/GPML/1999"));
            // Reads the document without calling ReadDocumentInfoAsync first, which is reported as
            // an ArgumentException.
            var notYetInfo = await new PathwayDocumentReader(new BytesPathwayInfo(Encoding.UTF8.GetBytes(ReadData("pathway-2007.gpml"))))
                .ReadDocumentAsync(CancellationToken.None);

            Assert.True(unknown.IsInvalid);
            Assert.NotNull(unknown.LoadingException);
            Assert.True(notYetInfo.IsInvalid);
            Assert.IsType<ArgumentException>(notYetInfo.LoadingException);
        }

        [Fact]
        public async Task Reads2010aFileThroughThe2010aReaders()
        {
            // The 2013a file is relabeled as 2010a, so the same nodes are read by the 2010a
            // graphics readers.
            var document = await ReadAsync(ReadData("pathway-2013a.gpml", "http://genmapp.org/GPML/2010a"));

            Assert.False(document.IsInvalid, document.LoadingException?.ToString());
            // Only five children: the 2010a root has no Interaction or GraphicalLine arrays, so
            // the file's three lines are not read.
            Assert.Equal(5, document.Children.Count);
            AssertRead2010aParts(document);
        }

        [Fact]
        public async Task Reads2013aFileWithItsLines()
        {
            var document = await ReadAsync(ReadData("pathway-2013a.gpml"));

            Assert.False(document.IsInvalid, document.LoadingException?.ToString());
            AssertRead2010aParts(document);
            // Lines follow the five shared elements; Cast would throw if any Interaction came back
            // as something other than a GraphicalLine.
            var lines = document.Children.Skip(5).Cast<GraphicalLine>().ToList();
            Assert.Equal(3, lines.Count);

            var conversion = lines[0];
            Assert.Equal(("Conversion", "ref1"), (conversion.Comments.Single().Text, conversion.BiopaxRefs.Single().RefId));
            // LineStyle is compared as the enum value, not the XML string.
            Assert.Equal(("Straight", 12288, null, LineStyle.Solid, 1.5),
                (conversion.Graphics.ConnectorType, conversion.Graphics.ZIndex, conversion.Graphics.Color, conversion.Graphics.LineStyle, conversion.Graphics.LineThickness));
            // Both points set RelX and RelY, so their Specified flags are true even where RelX is
            // 0.
            Assert.Collection(conversion.Graphics.Points,
                p => Assert.Equal((100.0, 60.0, true, 0.0, true, 1.0, "n1", "Line"), (p.X, p.Y, p.RelXSpecified, p.RelX, p.RelYSpecified, p.RelY, p.GraphRef, p.ArrowHead)),
                p => Assert.Equal((100.0, 140.0, true, 0.0, true, -1.0, "n2", "mim-conversion"), (p.X, p.Y, p.RelXSpecified, p.RelX, p.RelYSpecified, p.RelY, p.GraphRef, p.ArrowHead)));

            var catalysis = lines[1].Graphics;
            Assert.Equal(("Elbow", 12289, "ff0000", LineStyle.Broken, 1.0), (catalysis.ConnectorType, catalysis.ZIndex, catalysis.Color, catalysis.LineStyle, catalysis.LineThickness));
            // The catalysis start point lacks RelX, RelY and GraphRef, so both flags are false and
            // GraphRef is null.
            Assert.Equal((false, false, null, "a1", "mim-catalysis"),
                (catalysis.Points[0].RelXSpecified, catalysis.Points[0].RelYSpecified, catalysis.Points[0].GraphRef, catalysis.Points[1].GraphRef, catalysis.Points[1].ArrowHead));

            var border = lines[2];
            // The third value is the horizontal span of the border line: the second point's X
            // minus the first point's X, which is 490.
            Assert.Equal(("border", 12290, 490.0), (border.Attributes["note"], border.Graphics.ZIndex, border.Graphics.Points[1].X - border.Graphics.Points[0].X));
        }

        /// <summary>
        /// Expectations shared by the 2010a and 2013a tests, which read the same file under
        /// different namespaces.
        /// </summary>
        private static void AssertRead2010aParts(PathwayDocument document)
        {
            Assert.Equal(("Glycolysis", "Mus musculus", "WikiPathways", ""), (document.Name, document.Organism, document.DataSource, document.Copyright));
            Assert.Equal((800.0, 600.0), (document.BoardWidth, document.BoardHeight));
            Assert.Equal(("Glucose to pyruvate.", "no", "ref1"), (document.Comments.Single().Text, document.Attributes["reviewed"], document.BiopaxRefs.Single().RefId));
            Assert.Equal(("ref1", "Glycolysis in muscle", "PubMed", "5476303"),
                document.BiopaxReferenceManager.References.Select(r => (r.RefId, r.Title, r.Db, r.Id)).Single());

            var hk1 = ((DataNode)document.Children[0]).Graphics;
            // The first node sets every 2010a graphics attribute, so none of the
            // PathwayDataNodeGraphics defaults show.
            Assert.Equal(("RoundedRectangle", "ffffcc", "0000ff", LineStyle.Broken, 2.0, 32768),
                (hk1.ShapeType, hk1.FillColor, hk1.Color, hk1.LineStyle, hk1.LineThickness, hk1.ZIndex));
            Assert.Equal(("Verdana", "Bold", "Normal", 10.0), (hk1.FontName, hk1.FontWeight, hk1.FontStyle, hk1.FontSize));
            var gpi1 = ((DataNode)document.Children[1]).Graphics;
            // The second node omits those attributes, so the serialization defaults Rectangle,
            // Solid, 1.0 and Arial come through.
            Assert.Equal(("Gpi1", "Rectangle", LineStyle.Solid, 1.0, "Arial"),
                (((DataNode)document.Children[1]).TextLabel, gpi1.ShapeType, gpi1.LineStyle, gpi1.LineThickness, gpi1.FontName));

            var shape = (ShapeGraphics)((Shape)document.Children[2]).Graphics;
            // Rotation reads as Right here instead of its Top default.
            Assert.Equal(("Right", "Oval", LineStyle.Solid, 3.0, 400.0, 16384),
                (shape.Rotation, shape.ShapeType, shape.LineStyle, shape.LineThickness, shape.CenterX, shape.ZIndex));
            var label = (Label)document.Children[3];
            // Label graphics expose ShapeType and FillColor too; the font size of 12 matches the
            // default.
            Assert.Equal(("Cytosol", "None", "Transparent", "Italic", 12.0),
                (label.TextLabel, label.Graphics.ShapeType, label.Graphics.FillColor, label.Graphics.FontStyle, label.Graphics.FontSize));
            Assert.Equal(("grp1", "Group"), (((Group)document.Children[4]).GroupId, ((Group)document.Children[4]).Style));
        }
    }
}
