/*
 * Covers transparency settings, sessions and the about box, checking both the window and the XML
 * files it writes.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace MultiWebSearch.Tests
{
    public class SettingsAndSessionsTests : ProgramTest
    {
        [Fact]
        public void TransparencyChangesWindowAndConfigAtOnce()
        {
            RunProgram(form =>
            {
                form.transparencyComboBox.SelectedItem = "70";
                // Picking a level changes nothing while transparency is off in the copied config.
                // Turning it on applies the level, so 70 gives 0.7.
                Assert.Equal(1.0, form.Opacity, 2);
                form.transparencyMenuItem.PerformClick();
                Assert.Equal(0.7, form.Opacity, 2);

                // This is loaded while the window is still open, which proves that the click wrote
                // config.xml at once.
                XElement transparency = XDocument.Load("config.xml").Root.Element("Transparency");
                Assert.Equal("true", transparency.Attribute("on").Value);
                Assert.Equal("70", transparency.Attribute("level").Value);
            });
        }

        [Fact]
        public void SavedSessionOpensAgain()
        {
            RunProgram(form =>
            {
                form.homePageMenuItem.PerformClick();
                form.sessionComboBox.Text = "work";
                form.saveSessionButton.PerformClick();
                form.forumMenuItem.PerformClick();
                form.saveSessionButton.PerformClick();
                // Saving again under an existing name adds no second entry to the list.
                Assert.Equal(new[] { "work" }, form.sessionComboBox.Items.Cast<string>());

                form.closePageButton.PerformClick();
                form.closePageButton.PerformClick();
                form.openSessionButton.PerformClick();
                Assert.Equal(new[] { "author-home.example", "author-forum.example" },
                    form.tabControl.TabPages.Cast<TabPage>().Select(tab => tab.Text));
                Assert.Equal(ProgramInfo.forumUrl, form.tabControl.TabPages[1].Tag);
            });
            // The session now holds two pages, so the second save under "work" stored both open
            // tabs.
            Assert.Equal(2, XDocument.Load("Sessions.xml").Root.Element("Session").Elements("Page").Count());
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            RunProgram(form => form.aboutMenuItem.PerformClick());
            // The about box is the only message box, and its caption is recorded.
            Assert.Equal(new[] { "O programie" }, messageBoxes);
        }
    }
}
