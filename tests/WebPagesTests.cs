/*
 * Checks that adding, toggling, renaming, readdressing and removing a search page updates
 * WebPages.xml, the static lists in WebPagesManager and the network drop-down buttons together.
 * The pages are edited through the text boxes and through each page's submenu in the bar, and the
 * file is read back from disk after each step.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace MultiWebSearch.Tests
{
    public class WebPagesTests : ProgramTest
    {
        private static XElement Page(string network, string name)
        {
            // The file is loaded on every call, so it shows what the program has saved so far.
            // Element returns null when a network or page is missing, and the removal checks rely
            // on that.
            return XDocument.Load("WebPages.xml").Root.Element(network).Element(name);
        }

        // Clicks an entry ("Wyszukuj", "Zmień nazwę...", "Zmień adres...", "Usuń") of a page in the SearchOptionsBar
        private static void ClickPageEntry(ToolStripDropDownButton network, string page, int entry)
        {
            // Single throws unless exactly one item has this text, so a rename that left the old
            // name in place would fail here.
            ToolStripMenuItem pageItem = (ToolStripMenuItem)network.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == page);
            pageItem.DropDownItems[entry].PerformClick();
        }

        [Fact]
        public void AddedPageIsInFileListsAndBar()
        {
            RunProgram(form =>
            {
                form.pageNameTextBox.Text = "NewTracker";
                form.pageUrlTextBox.Text = "http://www.new-tracker.example/?q=fraza";
                form.networkComboBox.SelectedItem = "Edonkey";
                form.addNewPageButton.PerformClick();

                Assert.Equal("http://www.new-tracker.example/?q=fraza", (string)Page("Edonkey", "NewTracker").Attribute("url"));
                Assert.Equal("true", (string)Page("Edonkey", "NewTracker").Attribute("enable"));
                Assert.Contains(WebPagesManager.webPagesEdonkey, page => page.name == "NewTracker" && page.isChecked);
                // Index 2 places the new page after the two Edonkey entries that were already in
                // the bar.
                Assert.Equal("NewTracker", form.edonkeyDropDownButton.DropDownItems[2].Text);
            });
        }

        [Fact]
        public void NameWithSpecialCharacterOrTakenIsRefused()
        {
            string before = System.IO.File.ReadAllText("WebPages.xml");
            RunProgram(form =>
            {
                form.pageUrlTextBox.Text = "http://www.other.example/?q=fraza";
                form.pageNameTextBox.Text = "my.site";
                // There are three attempts: a name containing a dot, BitSearch, which already
                // exists, and a rename of TorrentFinder to EdonkeyLinks. Each must raise one box
                // with the caption Błąd.
                form.addNewPageButton.PerformClick();
                form.pageNameTextBox.Text = "BitSearch";
                form.addNewPageButton.PerformClick();
                form.pageNameTextBox.Text = "EdonkeyLinks";
                ClickPageEntry(form.bitTorrentDropDownButton, "TorrentFinder", 1);
            });
            Assert.Equal(new[] { "Błąd", "Błąd", "Błąd" }, messageBoxes);
            // The file is compared as text with its state before the run, so none of the refused
            // attempts may have written to it.
            Assert.Equal(before, System.IO.File.ReadAllText("WebPages.xml"));
        }

        [Fact]
        public void TurningPageOffKeepsItOutOfSearch()
        {
            RunProgram(form =>
            {
                // Entry 0 toggles a page's state. BitSearch goes from enabled to false, which cuts
                // the search tabs from three to two, and Ed2kFinder goes from off to true.
                ClickPageEntry(form.bitTorrentDropDownButton, "BitSearch", 0);
                Assert.Equal("false", (string)Page("BitTorrent", "BitSearch").Attribute("enable"));
                form.searchButton.PerformClick();
                Assert.Equal(2, form.tabControl.TabCount);

                ClickPageEntry(form.edonkeyDropDownButton, "Ed2kFinder", 0);
                Assert.Equal("true", (string)Page("Edonkey", "Ed2kFinder").Attribute("enable"));
                // Ed2kFinder is at index 1 in webPagesEdonkey, so the in-memory list follows the
                // file.
                Assert.True(WebPagesManager.webPagesEdonkey[1].isChecked);
            });
        }

        [Fact]
        public void RenameChangeAddressAndRemove()
        {
            RunProgram(form =>
            {
                form.pageNameTextBox.Text = "Finder";
                ClickPageEntry(form.bitTorrentDropDownButton, "TorrentFinder", 1);
                Assert.Null(Page("BitTorrent", "TorrentFinder"));
                // The renamed page keeps its place at index 0.
                Assert.Equal("Finder", WebPagesManager.webPagesBitTorrent[0].name);

                form.pageUrlTextBox.Text = "http://www.finder.example/q/fraza";
                ClickPageEntry(form.bitTorrentDropDownButton, "Finder", 2);
                Assert.Equal("http://www.finder.example/q/fraza", (string)Page("BitTorrent", "Finder").Attribute("url"));
                Assert.Equal("http://www.finder.example/q/fraza", WebPagesManager.webPagesBitTorrent[0].url);

                ClickPageEntry(form.bitTorrentDropDownButton, "Finder", 3);
                Assert.Null(Page("BitTorrent", "Finder"));
                // Removing Finder leaves the other two BitTorrent pages in their original order.
                Assert.Equal(new[] { "BitSearch", "TrackerList" },
                    form.bitTorrentDropDownButton.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
            });
        }
    }
}
