/*
 * Runs the ReadPathway example program on the 2013a data file and on a copy that lacks the group's
 * GroupId, and captures console output to check the printed summary and the invalid report.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace GPML.Tests
{
    public class ReadPathwayExampleTests
    {
        [Fact]
        public async Task PrintsWhatTheFileHoldsOrWhyItIsInvalid()
        {
            var gpml = Path.Combine(AppContext.BaseDirectory, "Data", "pathway-2013a.gpml");
            var broken = Path.GetTempFileName();
            // Removing GroupId breaks the schema, and the last assertion finds that in the printed
            // message.
            File.WriteAllText(broken, File.ReadAllText(gpml).Replace("GroupId=\"grp1\"", ""));
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            // The finally block restores the console and deletes the temp file even when Main
            // throws or an assertion fails.
            try
            {
                // Exit code 0 means a valid file and 1 an invalid one.
                Assert.Equal(0, await ReadPathway.Program.Main(new[] { gpml }));
                Assert.Equal(1, await ReadPathway.Program.Main(new[] { broken }));
            }
            finally
            {
                Console.SetOut(console);
                File.Delete(broken);
            }

            var text = output.ToString();
            Assert.Contains("namespace: http://pathvisio.org/GPML/2013a\nname: Glycolysis\norganism: Mus musculus\nboard: 800 x 600\n", text);
            Assert.Contains("DataNode \"Hk1\" at (100, 50) size 80 x 20\n", text);
            Assert.Contains("GraphicalLine (300, 100) -> (180, 100)\n", text);
            Assert.Contains("reference 1 ref1: Glycolysis in muscle; Doe J; PubMed 5476303\ninvalid:\n", text);
            Assert.Contains("The required attribute 'GroupId' is missing.", text);
        }
    }
}
