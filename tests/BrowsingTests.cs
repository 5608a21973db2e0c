/*
 * Drives the main window through its search button, engine menu items and browser bar, and checks
 * which browser control each tab holds and where it points. RunWithGecko edits config.xml and the
 * registry before RunProgram starts the program, then undoes the registry change, while the config
 * edit stays in the test's own copied folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MozillaControl;
using Xunit;

namespace MultiWebSearch.Tests
{
    public class BrowsingTests : ProgramTest
    {
        private const string controlKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\Mozilla ActiveX Control v1.7.12";

        // Gecko chosen in config.xml, with the control marked installed in the registry
        private void RunWithGecko(Action<MainForm> test)
        {
            // This is written before RunProgram, since the value set here has to be in config.xml
            // when the program starts. The value false leaves geckoMenuItem checked, as the engine
            // test asserts.
            Xml.ModifyConfigItem("InternetExplorer", "false");
            // CreateSubKey returns an open key. Close releases that handle, and the empty key
            // stays behind as the installed mark.
            Registry.LocalMachine.CreateSubKey(controlKey).Close();
            // RunProgram rethrows a failed assertion only after the window closes. Because of
            // that, the finally block still removes the key, and the next test never inherits it.
            try { RunProgram(test); }
            finally { Registry.LocalMachine.DeleteSubKeyTree(controlKey); }
        }

        [Fact]
        public void SearchOpensOneTabPerEnabledPage()
        {
            RunProgram(form =>
            {
                form.searchTextBox.Text = "rock & roll";
                form.searchButton.PerformClick();

                Assert.Equal(new[] { "torrent-finder.example", "bitsearch.example", "edonkey-links.example" },
                    form.tabControl.TabPages.Cast<TabPage>().Select(tab => tab.Text));
                // The phrase is percent-encoded in Tag. The space becomes %20 and the ampersand
                // becomes %26, so the ampersand is not read as a query separator.
                Assert.Equal("http://www.torrent-finder.example/search?q=rock%20%26%20roll", form.tabControl.TabPages[0].Tag);
                Assert.IsType<WebBrowser>(form.tabControl.TabPages[0].Controls[0]);
            });
        }

        [Fact]
        public void EngineChoiceDecidesTheBrowserAndIsSaved()
        {
            RunWithGecko(form =>
            {
                Assert.True(form.geckoMenuItem.Checked);
                form.homePageMenuItem.PerformClick();
                MozillaBrowser gecko = (MozillaBrowser)form.tabControl.SelectedTab.Controls[0];
                Assert.Equal(ProgramInfo.homePageUrl, gecko.LocationURL);

                form.internetExplorerMenuItem.PerformClick();
                form.forumMenuItem.PerformClick();
                Assert.IsType<WebBrowser>(form.tabControl.SelectedTab.Controls[0]);
                Assert.Equal("author-forum.example", form.tabControl.SelectedTab.Text);
            });
            // This is read after RunProgram returns, so the menu choice of the other engine has
            // been written back to config.xml.
            Assert.Equal("true", Xml.ReadConfigItem("InternetExplorer"));
        }

        [Fact]
        public void BrowserBarReachesTheCurrentTabAndClosePageClosesIt()
        {
            RunWithGecko(form =>
            {
                form.searchTextBox.Text = "debian";
                form.searchButton.PerformClick();
                form.tabControl.SelectedIndex = 0;
                MozillaBrowser gecko = (MozillaBrowser)form.tabControl.SelectedTab.Controls[0];
                // After this call the control's history holds the search page and then the details
                // page, with details current. The back and forward clicks below walk through these
                // two entries.
                gecko.Navigate("http://www.torrent-finder.example/details/1");

                form.backButton.PerformClick();
                Assert.Equal("http://www.torrent-finder.example/search?q=debian", gecko.LocationURL);
                form.forwardButton.PerformClick();
                Assert.Equal("http://www.torrent-finder.example/details/1", gecko.LocationURL);
                // Refresh and stop are only required not to throw. Any exception would be caught
                // by RunProgram and rethrown.
                form.refreshButton.PerformClick();
                form.stopButton.PerformClick();

                form.sessionComboBox.Text = "details";
                form.saveSessionButton.PerformClick();
                // The details address is saved rather than the tab's original search address, so
                // saving uses the control's current location.
                Assert.Contains("url=\"http://www.torrent-finder.example/details/1\"", System.IO.File.ReadAllText("Sessions.xml"));

                form.closePageButton.PerformClick();
                Assert.Equal(new[] { "bitsearch.example", "edonkey-links.example" },
                    form.tabControl.TabPages.Cast<TabPage>().Select(tab => tab.Text));
            });
        }
    }
}
