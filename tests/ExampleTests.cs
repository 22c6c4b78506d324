/*
 * Runs Program.Main on a temporary path and answers the list dialog that it shows. It checks that
 * a missing file starts empty, that Cancel leaves the file as it was, and that OK writes the
 * normalized form.
 */
using System.IO;
using Quatevex.ODBC.Example;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class ExampleTests
    {
        [Fact]
        public void Example_SavesTheFileOnOKOnly()
        {
            string path = Path.GetTempFileName();
            // Only the unique name is kept, so the first run sees a file that does not exist.
            File.Delete(path);
            try
            {
                // A file that does not exist yet opens as an empty list, and Cancel writes nothing.
                int shown = -1;
                // Answer is set up before Main, because Main blocks in ShowDialog until the step
                // clicks a button.
                Ui.Answer(list => { shown = ((ServerListDialog)list).DataSources.Servers.Count; Ui.Click(list, "MyCancelButton"); });
                Assert.Equal(0, Program.Main(new[] { path }));
                Assert.Equal(0, shown);
                Assert.False(File.Exists(path));

                File.WriteAllText(path, DataSourcesTests.Sample);
                Ui.Answer(list => Ui.Click(list, "MyCancelButton"));
                Program.Main(new[] { path });
                // Cancel does not rewrite the file, so the unsorted sample text stays byte for
                // byte.
                Assert.Equal(DataSourcesTests.Sample, File.ReadAllText(path));

                Ui.Answer(list => { shown = ((ServerListDialog)list).DataSources.Servers.Count; Ui.Click(list, "MyOKButton"); });
                Program.Main(new[] { path });
                Assert.Equal(2, shown);
                // OK writes what LoadXml followed by ToXml gives, sorted and with double quotes,
                // not the text as it was read.
                Assert.Equal(DataSources.LoadXml(DataSourcesTests.Sample).ToXml(), File.ReadAllText(path));
            }
            finally
            {
                // Removes the file even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
