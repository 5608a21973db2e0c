/*
 * Ties the toolbars, the tabbed browsers, the lists of search pages and the saved sessions to the
 * ProgramSettings, WebPagesManager and Xml storage classes. At startup, the constructor copies the
 * settings into the menu check marks, the toolbar positions and the opacity. FormClosing copies
 * them back before calling SaveSettings. Every tab holds one browser control as Controls[0],
 * either a WebBrowser or a MozillaBrowser, and OpenPage, BrowseCurrentPage and GetPageUrl all
 * depend on that. After each edit to a page, the file is read again and the drop-down menus are
 * rebuilt from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using MozillaControl;
using MultiWebSearch.Properties;

namespace MultiWebSearch
{
    /// <summary>
    /// Główne okno programu: paski narzędzi i karty z wynikami wyszukiwania.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            // Paski narzędzi: widoczność i położenie z pliku konfiguracyjnego
            addNewPageBarMenuItem.Checked = ProgramSettings.addNewPageBar;
            // The menu items start checked in the designer, so CheckedChanged, and with it
            // barMenuItem_CheckedChanged, fires only for a bar whose setting is false, and that
            // bar is hidden.
            searchBarMenuItem.Checked = ProgramSettings.searchBar;
            sessionBarMenuItem.Checked = ProgramSettings.sessionBar;
            browserBarMenuItem.Checked = ProgramSettings.browserBar;
            searchOptionsBarMenuItem.Checked = ProgramSettings.searchOptionsBar;
            closePageBarMenuItem.Checked = ProgramSettings.closePageBar;
            addNewPageBar.Location = ProgramSettings.addNewPageBarLocation;
            searchBar.Location = ProgramSettings.searchBarLocation;
            sessionBar.Location = ProgramSettings.sessionBarLocation;
            browserBar.Location = ProgramSettings.browserBarLocation;
            searchOptionsBar.Location = ProgramSettings.searchOptionsBarLocation;
            closePageBar.Location = ProgramSettings.closePageBarLocation;

            // A selection is made only if the stored number, as text, matches one of the list
            // strings; for example, 70 matches "70".
            transparencyComboBox.SelectedItem = ProgramSettings.transparency.ToString();
            transparencyMenuItem.Checked = ProgramSettings.transparencyOn;
            // Zdarzenia podpięte dopiero teraz, by wczytanie ustawień nie zapisywało ich z powrotem do pliku
            transparencyComboBox.SelectedIndexChanged += transparencyComboBox_SelectedIndexChanged;
            transparencyMenuItem.CheckedChanged += transparencyMenuItem_CheckedChanged;
            ApplyTransparency();
            ShowEngine();

            // This makes sure the drop-down list has a network selected, so addNewPageButton_Click
            // gets a network name from its Text.
            networkComboBox.SelectedIndex = 0;
            FillPagesMenu(bitTorrentDropDownButton, WebPagesManager.webPagesBitTorrent);
            FillPagesMenu(edonkeyDropDownButton, WebPagesManager.webPagesEdonkey);
            LoadSessionNames();
        }

        // Zapis stanu pasków narzędzi i wybranego silnika przy zamykaniu okna
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProgramSettings.addNewPageBar = addNewPageBarMenuItem.Checked;
            ProgramSettings.searchBar = searchBarMenuItem.Checked;
            ProgramSettings.sessionBar = sessionBarMenuItem.Checked;
            ProgramSettings.browserBar = browserBarMenuItem.Checked;
            ProgramSettings.searchOptionsBar = searchOptionsBarMenuItem.Checked;
            ProgramSettings.closePageBar = closePageBarMenuItem.Checked;
            ProgramSettings.addNewPageBarLocation = addNewPageBar.Location;
            ProgramSettings.searchBarLocation = searchBar.Location;
            ProgramSettings.sessionBarLocation = sessionBar.Location;
            ProgramSettings.browserBarLocation = browserBar.Location;
            ProgramSettings.searchOptionsBarLocation = searchOptionsBar.Location;
            ProgramSettings.closePageBarLocation = closePageBar.Location;
            ProgramSettings.SaveSettings();
        }

        private void barMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // A single handler serves all six menu items, so each call resyncs every bar instead
            // of working out which item changed.
            addNewPageBar.Visible = addNewPageBarMenuItem.Checked;
            searchBar.Visible = searchBarMenuItem.Checked;
            sessionBar.Visible = sessionBarMenuItem.Checked;
            browserBar.Visible = browserBarMenuItem.Checked;
            searchOptionsBar.Visible = searchOptionsBarMenuItem.Checked;
            closePageBar.Visible = closePageBarMenuItem.Checked;
        }

        // Punkt, w którym chwycono pasek narzędzi; pasek chwycony za uchwyt idzie za myszą
        private Point barGripPoint;

        /// <summary>
        /// All bars share this point, which works because a drag always begins with MouseDown on
        /// the bar being dragged.
        /// </summary>
        private void bar_MouseDown(object sender, MouseEventArgs e)
        {
            barGripPoint = e.Location;
        }

        private void bar_MouseMove(object sender, MouseEventArgs e)
        {
            ToolStrip bar = (ToolStrip)sender;
            // The bar moves only while the left button is held and only if the press began inside
            // the grip, so dragging the bar's buttons does nothing.
            if (e.Button != MouseButtons.Left || !bar.GripRectangle.Contains(barGripPoint)) return;
            // The bar moves by the mouse's offset from the grab point and is clamped at 0. For
            // example, with Left 100, a grab at X 5 and the mouse now at X 30, the new Left is
            // 125.
            bar.Location = new Point(Math.Max(0, bar.Left + e.X - barGripPoint.X), Math.Max(0, bar.Top + e.Y - barGripPoint.Y));
        }

        #region Przezroczystość

        private void transparencyMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The current percentage is kept and only the on/off flag changes.
            ProgramSettings.SaveTransparency(transparencyMenuItem.Checked, ProgramSettings.transparency);
            ApplyTransparency();
        }

        private void transparencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list strings are whole percentages, so Convert.ToInt32 turns, for example, "60"
            // into 60.
            ProgramSettings.SaveTransparency(ProgramSettings.transparencyOn, Convert.ToInt32(transparencyComboBox.SelectedItem));
            ApplyTransparency();
        }

        private void ApplyTransparency()
        {
            // For example, 60 with transparency on gives an Opacity of 0.6, and transparency off
            // gives 1.0, which is fully opaque.
            Opacity = ProgramSettings.transparencyOn ? ProgramSettings.transparency / 100.0 : 1.0;
        }

        #endregion

        #region Silnik i przeglądanie stron

        private void internetExplorerMenuItem_Click(object sender, EventArgs e)
        {
            ProgramSettings.internetExplorer = true;
            ShowEngine();
        }

        private void geckoMenuItem_Click(object sender, EventArgs e)
        {
            ProgramSettings.internetExplorer = false;
            // The switch to Gecko goes through InstallControl. If isControlInstalled stays false
            // afterwards, OpenPage keeps creating WebBrowser tabs even though Gecko is checked.
            ProgramSettings.InstallControl();
            ShowEngine();
        }

        // Zaznacza wybrany silnik w menu i nadaje paskom przeglądarki jego obrazki
        private void ShowEngine()
        {
            // Only the menu check marks and the button images change here; tabs that are already
            // open keep their engine.
            bool ie = ProgramSettings.internetExplorer;
            internetExplorerMenuItem.Checked = ie;
            geckoMenuItem.Checked = !ie;
            backButton.Image = ie ? Resources.ieback : Resources.ffback;
            forwardButton.Image = ie ? Resources.ieforward : Resources.ffforward;
            refreshButton.Image = ie ? Resources.ierefresh : Resources.ffrefresh;
            stopButton.Image = ie ? Resources.iestop : Resources.ffstop;
            closePageButton.Image = ie ? Resources.ieclose : Resources.ffclose;
        }

        // Otwiera adres w nowej karcie, w przeglądarce wybranego silnika
        private void OpenPage(string title, string url)
        {
            TabPage tab = new TabPage(title);
            // The requested address is kept in Tag, and GetPageUrl falls back to it while a
            // WebBrowser has no Url yet.
            tab.Tag = url;
            if (!ProgramSettings.internetExplorer && ProgramSettings.isControlInstalled)
                tab.Controls.Add(new MozillaBrowser());
            else
                tab.Controls.Add(new WebBrowser());
            // Docking fills the tab, and the browser must be Controls[0] because every other
            // method reads it from there.
            tab.Controls[0].Dock = DockStyle.Fill;
            tabControl.TabPages.Add(tab);
            // The tab has to be selected before navigating, because BrowseCurrentPage acts only on
            // the selected tab.
            tabControl.SelectedTab = tab;
            // Both lambdas make the same call because WebBrowser and MozillaBrowser share no
            // common type with Navigate.
            BrowseCurrentPage(b => b.Navigate(url), b => b.Navigate(url));
        }

        // Wykonuje polecenie na przeglądarce bieżącej karty
        private void BrowseCurrentPage(Action<WebBrowser> ie, Action<MozillaBrowser> gecko)
        {
            // When no tab is open, every browser button does nothing.
            if (tabControl.SelectedTab == null) return;
            Control browser = tabControl.SelectedTab.Controls[0];
            // Any control that is not a WebBrowser is cast to MozillaBrowser, so a tab holding
            // some other control would throw here.
            if (browser is WebBrowser) ie((WebBrowser)browser);
            else gecko((MozillaBrowser)browser);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            // BitTorrent pages come first, then Edonkey pages, and each checked page opens its own
            // new tab, so three checked pages give three tabs per search.
            List<WebPage> pages = new List<WebPage>(WebPagesManager.webPagesBitTorrent);
            pages.AddRange(WebPagesManager.webPagesEdonkey);
            foreach (WebPage page in pages)
                if (page.isChecked)
                    OpenPage(WebPagesManager.GetPageAdress(page.url), WebPagesManager.ToSearchURL(page.url, searchTextBox.Text));
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            BrowseCurrentPage(b => b.GoBack(), b => b.GoBack());
        }

        private void forwardButton_Click(object sender, EventArgs e)
        {
            BrowseCurrentPage(b => b.GoForward(), b => b.GoForward());
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            BrowseCurrentPage(b => b.Refresh(), b => b.Refresh());
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            BrowseCurrentPage(b => b.Stop(), b => b.Stop());
        }

        private void closePageButton_Click(object sender, EventArgs e)
        {
            // Disposing the TabPage also removes it from tabControl and disposes the browser
            // inside it.
            if (tabControl.SelectedTab != null) tabControl.SelectedTab.Dispose();
        }

        #endregion

        #region Strony wyszukiwania

        // Wczytuje strony obu sieci z pliku i odświeża pasek stron
        private void ReloadWebPages()
        {
            // The static lists are replaced, so later searches use the pages as they are now
            // stored in the file.
            WebPagesManager.webPagesBitTorrent = Xml.GetWebPages("BitTorrent");
            WebPagesManager.webPagesEdonkey = Xml.GetWebPages("Edonkey");
            FillPagesMenu(bitTorrentDropDownButton, WebPagesManager.webPagesBitTorrent);
            FillPagesMenu(edonkeyDropDownButton, WebPagesManager.webPagesEdonkey);
        }

        // Strony sieci w menu jej przycisku; sieć to tekst przycisku, strona to tekst pozycji
        private void FillPagesMenu(ToolStripDropDownButton networkButton, List<WebPage> pages)
        {
            // The menu is cleared first so that reloading does not duplicate pages.
            networkButton.DropDownItems.Clear();
            foreach (WebPage page in pages)
            {
                // Menu structure: network button, then page item, then action items. The action
                // handlers climb OwnerItem from the action to the page (its Text is the page name)
                // and on to the network button (its Text is the network name), so these texts act
                // as lookup keys.
                ToolStripMenuItem pageItem = new ToolStripMenuItem(page.name);
                pageItem.Checked = page.isChecked;
                networkButton.DropDownItems.Add(pageItem);
                // This item has no CheckOnClick, so its check mark keeps showing the stored state
                // until the next reload.
                ToolStripMenuItem enableItem = new ToolStripMenuItem("Wyszukuj", null, enablePageMenuItem_Click);
                enableItem.Checked = page.isChecked;
                pageItem.DropDownItems.Add(enableItem);
                pageItem.DropDownItems.Add("Zmień nazwę na podaną w pasku dodawania", null, renamePageMenuItem_Click);
                pageItem.DropDownItems.Add("Zmień adres na podany w pasku dodawania", null, changePageUrlMenuItem_Click);
                pageItem.DropDownItems.Add("Usuń", Resources.bin, removePageMenuItem_Click);
            }
        }

        // Sprawdza nazwę nowej strony; niedozwoloną odrzuca z komunikatem
        private static bool IsPageNameAllowed(string name)
        {
            // Both adding and renaming pass through this check before anything is written.
            if (ProgramSettings.HaveSpecialCharacters(name))
            {
                MessageBox.Show("Nazwa strony nie może zawierać znaków @ . , ! < >", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (Xml.IsWebPageExist(name))
            {
                MessageBox.Show("Strona o nazwie \"" + name + "\" już istnieje.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void addNewPageButton_Click(object sender, EventArgs e)
        {
            if (!IsPageNameAllowed(pageNameTextBox.Text)) return;
            // The new page is stored as enabled ("true") under the network chosen in
            // networkComboBox, whose item texts match the network buttons' texts.
            Xml.AddNewWebPage(networkComboBox.Text, pageNameTextBox.Text, "true", pageUrlTextBox.Text);
            ReloadWebPages();
        }

        private void enablePageMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem enableItem = (ToolStripMenuItem)sender;
            // Because Checked still holds the stored state, passing its negation toggles it; for
            // example, a checked page is stored as false.
            Xml.ModifyWebPage(enableItem.OwnerItem.OwnerItem.Text, enableItem.OwnerItem.Text, !enableItem.Checked);
            ReloadWebPages();
        }

        private void renamePageMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem pageItem = ((ToolStripItem)sender).OwnerItem;
            // The new name comes from the add-page bar and gets the same special-character and
            // duplicate checks as a new page.
            if (!IsPageNameAllowed(pageNameTextBox.Text)) return;
            Xml.ModifyWebPageName(pageItem.OwnerItem.Text, pageItem.Text, pageNameTextBox.Text);
            ReloadWebPages();
        }

        private void changePageUrlMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem pageItem = ((ToolStripItem)sender).OwnerItem;
            // No check is made on the address; whatever is typed in the URL box is stored.
            Xml.ModifyWebPageUrl(pageItem.OwnerItem.Text, pageItem.Text, pageUrlTextBox.Text);
            ReloadWebPages();
        }

        private void removePageMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem pageItem = ((ToolStripItem)sender).OwnerItem;
            Xml.RemoveWebPage(pageItem.OwnerItem.Text, pageItem.Text);
            ReloadWebPages();
        }

        #endregion

        #region Sesje

        // Sesja to element Session z nazwą w atrybucie name, a w nim karty: Page z atrybutami title i url
        private static XmlElement FindSession(XmlDocument xmldoc, string name)
        {
            // Every child of the root is cast to XmlElement, and the first Session whose name
            // matches is returned.
            foreach (XmlElement session in xmldoc.DocumentElement.ChildNodes)
                if (session.GetAttribute("name") == name) return session;
            return null;
        }

        private void LoadSessionNames()
        {
            XmlDocument xmldoc = Xml.LoadXmlFile(Xml.sessionsFileName);
            // If the file cannot be loaded, the existing list stays as it is.
            if (xmldoc == null) return;
            sessionComboBox.Items.Clear();
            foreach (XmlElement session in xmldoc.DocumentElement.ChildNodes)
                sessionComboBox.Items.Add(session.GetAttribute("name"));
        }

        // Bieżący adres strony karty, a gdy przeglądarka go jeszcze nie zna, adres, pod który kartę otwarto
        private static string GetPageUrl(TabPage tab)
        {
            MozillaBrowser gecko = tab.Controls[0] as MozillaBrowser;
            if (gecko != null) return gecko.LocationURL;
            Uri url = ((WebBrowser)tab.Controls[0]).Url;
            // WebBrowser.Url is null until navigation has started, so a tab that has just opened
            // saves the address it was opened with.
            return url != null ? url.ToString() : (string)tab.Tag;
        }

        private void saveSessionButton_Click(object sender, EventArgs e)
        {
            XmlDocument xmldoc = Xml.LoadXmlFile(Xml.sessionsFileName);
            if (xmldoc == null) return;
            XmlElement session = FindSession(xmldoc, sessionComboBox.Text);
            // Saving under an existing name replaces that session; the new element is appended, so
            // it moves to the end of the list.
            if (session != null) xmldoc.DocumentElement.RemoveChild(session);

            session = xmldoc.CreateElement("Session");
            session.SetAttribute("name", sessionComboBox.Text);
            foreach (TabPage tab in tabControl.TabPages)
            {
                XmlElement page = xmldoc.CreateElement("Page");
                page.SetAttribute("title", tab.Text);
                // The address saved is the page's current one, so the place the user browsed to is
                // stored, not only the address the tab was opened with.
                page.SetAttribute("url", GetPageUrl(tab));
                session.AppendChild(page);
            }
            xmldoc.DocumentElement.AppendChild(session);
            Xml.SaveXmlFile(Xml.sessionsFileName, ref xmldoc);
            // The combo box is refreshed so that a newly named session appears in it.
            LoadSessionNames();
        }

        private void openSessionButton_Click(object sender, EventArgs e)
        {
            XmlDocument xmldoc = Xml.LoadXmlFile(Xml.sessionsFileName);
            if (xmldoc == null) return;
            XmlElement session = FindSession(xmldoc, sessionComboBox.Text);
            // If the typed name is not a saved session, nothing happens.
            if (session == null) return;
            // The tabs are added next to those already open, and none are closed.
            foreach (XmlElement page in session.ChildNodes)
                OpenPage(page.GetAttribute("title"), page.GetAttribute("url"));
        }

        #endregion

        #region Menu Plik i Pomoc

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the toolbar state is saved on this path as well.
            Close();
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("MultiWebSearch, wersja " + ProgramInfo.programVersion, "O programie", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void homePageMenuItem_Click(object sender, EventArgs e)
        {
            // The tab title comes from GetPageAdress applied to the address, the same way search
            // tabs are titled.
            OpenPage(WebPagesManager.GetPageAdress(ProgramInfo.homePageUrl), ProgramInfo.homePageUrl);
        }

        private void forumMenuItem_Click(object sender, EventArgs e)
        {
            OpenPage(WebPagesManager.GetPageAdress(ProgramInfo.forumUrl), ProgramInfo.forumUrl);
        }

        #endregion
    }

    /// <summary>
    /// Pole tekstowe paska narzędzi o szerokości nadanej w projektancie (pod Mono zwykłe
    /// ToolStripTextBox dopasowuje szerokość do wpisanego tekstu).
    /// </summary>
    class ToolStripTextBox : System.Windows.Forms.ToolStripTextBox
    {
        /// <summary>
        /// Returning the current Size makes the layout keep the width set in the designer, such as
        /// 100 or 200 pixels, no matter how long the text is.
        /// </summary>
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size constrainingSize)
        {
            return Size;
        }
    }
}
