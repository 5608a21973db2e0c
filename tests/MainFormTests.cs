/*
 * Checks that toolbar visibility, toolbar positions and opacity are read from config.xml at start
 * and written back when the window closes. The second run reads the file that the first run left
 * behind.
 */
using System.Drawing;
using System.Xml.Linq;
using Xunit;

namespace MultiWebSearch.Tests
{
    public class MainFormTests : ProgramTest
    {
        [Fact]
        public void ToolbarsAndOpacityFollowConfigAndAreSavedOnClosing()
        {
            Xml.ModifyConfigItem("Transparency", "true");
            // The index picks a later attribute. Here level 80 gives Opacity 0.8, and for
            // BrowserBar the same index sets x, as the Location of 120 shows.
            Xml.ModifyConfigItem("Transparency", 1, "80");
            Xml.ModifyConfigItem("SessionBar", "false");
            Xml.ModifyConfigItem("BrowserBar", 1, "120");

            RunProgram(form =>
            {
                Assert.False(form.sessionBar.Visible);
                Assert.False(form.sessionBarMenuItem.Checked);
                Assert.True(form.searchBar.Visible);
                Assert.Equal(new Point(120, 50), form.browserBar.Location);
                Assert.Equal(0.8, form.Opacity, 2);

                form.searchBarMenuItem.PerformClick();
                Assert.False(form.searchBar.Visible);
                form.closePageBar.Location = new Point(600, 25);
            });

            XElement config = XDocument.Load("config.xml").Root;
            Assert.Equal("false", config.Element("SearchBar").Attribute("visible").Value);
            Assert.Equal("false", config.Element("SessionBar").Attribute("visible").Value);
            Assert.Equal("600", config.Element("ClosePageBar").Attribute("x").Value);
            Assert.Equal("25", config.Element("ClosePageBar").Attribute("y").Value);

            // The test's folder is kept between both runs, so this run starts from the saved
            // config.xml.
            RunProgram(form =>
            {
                Assert.False(form.searchBar.Visible);
                Assert.Equal(new Point(600, 25), form.closePageBar.Location);
            });
        }
    }
}
