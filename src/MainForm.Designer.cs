namespace MultiWebSearch
{
    partial class MainForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwalnia wykorzystywane zasoby.
        /// </summary>
        /// <param name="disposing">true, jeżeli zasoby zarządzane mają zostać zwolnione.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy

        /// <summary>
        /// Metoda wymagana do obsługi projektanta.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewPageBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchOptionsBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closePageBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.internetExplorerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geckoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.transparencyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transparencyComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forumMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarsPanel = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.addNewPageBar = new System.Windows.Forms.ToolStrip();
            this.pageNameTextBox = new MultiWebSearch.ToolStripTextBox();
            this.pageUrlTextBox = new MultiWebSearch.ToolStripTextBox();
            this.networkComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.addNewPageButton = new System.Windows.Forms.ToolStripButton();
            this.searchBar = new System.Windows.Forms.ToolStrip();
            this.searchTextBox = new MultiWebSearch.ToolStripTextBox();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.searchOptionsBar = new System.Windows.Forms.ToolStrip();
            this.bitTorrentDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.edonkeyDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.sessionBar = new System.Windows.Forms.ToolStrip();
            this.sessionComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.saveSessionButton = new System.Windows.Forms.ToolStripButton();
            this.openSessionButton = new System.Windows.Forms.ToolStripButton();
            this.browserBar = new System.Windows.Forms.ToolStrip();
            this.backButton = new System.Windows.Forms.ToolStripButton();
            this.forwardButton = new System.Windows.Forms.ToolStripButton();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.stopButton = new System.Windows.Forms.ToolStripButton();
            this.closePageBar = new System.Windows.Forms.ToolStrip();
            this.closePageButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip.SuspendLayout();
            this.toolBarsPanel.SuspendLayout();
            this.addNewPageBar.SuspendLayout();
            this.searchBar.SuspendLayout();
            this.searchOptionsBar.SuspendLayout();
            this.sessionBar.SuspendLayout();
            this.browserBar.SuspendLayout();
            this.closePageBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.viewMenuItem,
            this.settingsMenuItem,
            this.helpMenuItem});
            this.menuStrip.Name = "menuStrip";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "Plik";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = global::MultiWebSearch.Properties.Resources.exit;
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "Koniec";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewPageBarMenuItem,
            this.searchBarMenuItem,
            this.searchOptionsBarMenuItem,
            this.sessionBarMenuItem,
            this.browserBarMenuItem,
            this.closePageBarMenuItem});
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Text = "Widok";
            // 
            // addNewPageBarMenuItem
            // 
            this.addNewPageBarMenuItem.Checked = true;
            this.addNewPageBarMenuItem.CheckOnClick = true;
            this.addNewPageBarMenuItem.Name = "addNewPageBarMenuItem";
            this.addNewPageBarMenuItem.Text = "Pasek dodawania stron";
            this.addNewPageBarMenuItem.CheckedChanged += new System.EventHandler(this.barMenuItem_CheckedChanged);
            // 
            // searchBarMenuItem
            // 
            this.searchBarMenuItem.Checked = true;
            this.searchBarMenuItem.CheckOnClick = true;
            this.searchBarMenuItem.Name = "searchBarMenuItem";
            this.searchBarMenuItem.Text = "Pasek wyszukiwania";
            this.searchBarMenuItem.CheckedChanged += new System.EventHandler(this.barMenuItem_CheckedChanged);
            // 
            // searchOptionsBarMenuItem
            // 
            this.searchOptionsBarMenuItem.Checked = true;
            this.searchOptionsBarMenuItem.CheckOnClick = true;
            this.searchOptionsBarMenuItem.Name = "searchOptionsBarMenuItem";
            this.searchOptionsBarMenuItem.Text = "Pasek stron";
            this.searchOptionsBarMenuItem.CheckedChanged += new System.EventHandler(this.barMenuItem_CheckedChanged);
            // 
            // sessionBarMenuItem
            // 
            this.sessionBarMenuItem.Checked = true;
            this.sessionBarMenuItem.CheckOnClick = true;
            this.sessionBarMenuItem.Name = "sessionBarMenuItem";
            this.sessionBarMenuItem.Text = "Pasek sesji";
            this.sessionBarMenuItem.CheckedChanged += new System.EventHandler(this.barMenuItem_CheckedChanged);
            // 
            // browserBarMenuItem
            // 
            this.browserBarMenuItem.Checked = true;
            this.browserBarMenuItem.CheckOnClick = true;
            this.browserBarMenuItem.Name = "browserBarMenuItem";
            this.browserBarMenuItem.Text = "Pasek przeglądarki";
            this.browserBarMenuItem.CheckedChanged += new System.EventHandler(this.barMenuItem_CheckedChanged);
            // 
            // closePageBarMenuItem
            // 
            this.closePageBarMenuItem.Checked = true;
            this.closePageBarMenuItem.CheckOnClick = true;
            this.closePageBarMenuItem.Name = "closePageBarMenuItem";
            this.closePageBarMenuItem.Text = "Pasek zamykania stron";
            this.closePageBarMenuItem.CheckedChanged += new System.EventHandler(this.barMenuItem_CheckedChanged);
            // 
            // settingsMenuItem
            // 
            this.settingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.internetExplorerMenuItem,
            this.geckoMenuItem,
            this.settingsSeparator,
            this.transparencyMenuItem,
            this.transparencyComboBox});
            this.settingsMenuItem.Image = global::MultiWebSearch.Properties.Resources.settings;
            this.settingsMenuItem.Name = "settingsMenuItem";
            this.settingsMenuItem.Text = "Ustawienia";
            // 
            // internetExplorerMenuItem
            // 
            this.internetExplorerMenuItem.Image = global::MultiWebSearch.Properties.Resources.ie;
            this.internetExplorerMenuItem.Name = "internetExplorerMenuItem";
            this.internetExplorerMenuItem.Text = "Internet Explorer";
            this.internetExplorerMenuItem.Click += new System.EventHandler(this.internetExplorerMenuItem_Click);
            // 
            // geckoMenuItem
            // 
            this.geckoMenuItem.Image = global::MultiWebSearch.Properties.Resources.fireFox;
            this.geckoMenuItem.Name = "geckoMenuItem";
            this.geckoMenuItem.Text = "Gecko";
            this.geckoMenuItem.Click += new System.EventHandler(this.geckoMenuItem_Click);
            // 
            // settingsSeparator
            // 
            this.settingsSeparator.Name = "settingsSeparator";
            // 
            // transparencyMenuItem
            // 
            this.transparencyMenuItem.CheckOnClick = true;
            this.transparencyMenuItem.Name = "transparencyMenuItem";
            this.transparencyMenuItem.Text = "Przezroczystość";
            // 
            // transparencyComboBox
            // 
            this.transparencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.transparencyComboBox.Items.AddRange(new object[] {
            "90",
            "80",
            "70",
            "60",
            "50"});
            this.transparencyComboBox.Name = "transparencyComboBox";
            this.transparencyComboBox.ToolTipText = "Krycie okna w procentach";
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenuItem,
            this.homePageMenuItem,
            this.forumMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "Pomoc";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Image = global::MultiWebSearch.Properties.Resources.about;
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Text = "O programie";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // homePageMenuItem
            // 
            this.homePageMenuItem.Image = global::MultiWebSearch.Properties.Resources.homePage;
            this.homePageMenuItem.Name = "homePageMenuItem";
            this.homePageMenuItem.Text = "Strona domowa";
            this.homePageMenuItem.Click += new System.EventHandler(this.homePageMenuItem_Click);
            // 
            // forumMenuItem
            // 
            this.forumMenuItem.Image = global::MultiWebSearch.Properties.Resources.forum;
            this.forumMenuItem.Name = "forumMenuItem";
            this.forumMenuItem.Text = "Forum";
            this.forumMenuItem.Click += new System.EventHandler(this.forumMenuItem_Click);
            // 
            // toolBarsPanel
            // 
            this.toolBarsPanel.AutoSize = true;
            this.toolBarsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBarsPanel.Controls.Add(this.addNewPageBar);
            this.toolBarsPanel.Controls.Add(this.searchOptionsBar);
            this.toolBarsPanel.Controls.Add(this.searchBar);
            this.toolBarsPanel.Controls.Add(this.sessionBar);
            this.toolBarsPanel.Controls.Add(this.browserBar);
            this.toolBarsPanel.Controls.Add(this.closePageBar);
            this.toolBarsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarsPanel.Name = "toolBarsPanel";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            // 
            // addNewPageBar
            // 
            this.addNewPageBar.Dock = System.Windows.Forms.DockStyle.None;
            this.addNewPageBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageNameTextBox,
            this.pageUrlTextBox,
            this.networkComboBox,
            this.addNewPageButton});
            this.addNewPageBar.Name = "addNewPageBar";
            this.addNewPageBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            this.addNewPageBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bar_MouseMove);
            // 
            // pageNameTextBox
            // 
            this.pageNameTextBox.Name = "pageNameTextBox";
            this.pageNameTextBox.Size = new System.Drawing.Size(100, 25);
            this.pageNameTextBox.ToolTipText = "Nazwa strony";
            // 
            // pageUrlTextBox
            // 
            this.pageUrlTextBox.Name = "pageUrlTextBox";
            this.pageUrlTextBox.Size = new System.Drawing.Size(200, 25);
            this.pageUrlTextBox.ToolTipText = "Adres strony, ze słowem fraza w miejscu szukanej frazy";
            // 
            // networkComboBox
            // 
            this.networkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.networkComboBox.Items.AddRange(new object[] {
            "BitTorrent",
            "Edonkey"});
            this.networkComboBox.Name = "networkComboBox";
            this.networkComboBox.Size = new System.Drawing.Size(90, 25);
            // 
            // addNewPageButton
            // 
            this.addNewPageButton.Image = global::MultiWebSearch.Properties.Resources.addNewPage;
            this.addNewPageButton.Name = "addNewPageButton";
            this.addNewPageButton.Text = "Dodaj stronę";
            this.addNewPageButton.Click += new System.EventHandler(this.addNewPageButton_Click);
            // 
            // searchBar
            // 
            this.searchBar.Dock = System.Windows.Forms.DockStyle.None;
            this.searchBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchTextBox,
            this.searchButton});
            this.searchBar.Name = "searchBar";
            this.searchBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            this.searchBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bar_MouseMove);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(200, 25);
            // 
            // searchButton
            // 
            this.searchButton.Image = global::MultiWebSearch.Properties.Resources.search;
            this.searchButton.Name = "searchButton";
            this.searchButton.Text = "Szukaj";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // searchOptionsBar
            // 
            this.searchOptionsBar.Dock = System.Windows.Forms.DockStyle.None;
            this.searchOptionsBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bitTorrentDropDownButton,
            this.edonkeyDropDownButton});
            this.searchOptionsBar.Name = "searchOptionsBar";
            this.searchOptionsBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            this.searchOptionsBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bar_MouseMove);
            // 
            // bitTorrentDropDownButton
            // 
            this.bitTorrentDropDownButton.Name = "bitTorrentDropDownButton";
            this.bitTorrentDropDownButton.Text = "BitTorrent";
            // 
            // edonkeyDropDownButton
            // 
            this.edonkeyDropDownButton.Name = "edonkeyDropDownButton";
            this.edonkeyDropDownButton.Text = "Edonkey";
            // 
            // sessionBar
            // 
            this.sessionBar.Dock = System.Windows.Forms.DockStyle.None;
            this.sessionBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sessionComboBox,
            this.saveSessionButton,
            this.openSessionButton});
            this.sessionBar.Name = "sessionBar";
            this.sessionBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            this.sessionBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bar_MouseMove);
            // 
            // sessionComboBox
            // 
            this.sessionComboBox.Name = "sessionComboBox";
            this.sessionComboBox.Size = new System.Drawing.Size(120, 25);
            this.sessionComboBox.ToolTipText = "Nazwa sesji";
            // 
            // saveSessionButton
            // 
            this.saveSessionButton.Image = global::MultiWebSearch.Properties.Resources.disk;
            this.saveSessionButton.Name = "saveSessionButton";
            this.saveSessionButton.Text = "Zapisz sesję";
            this.saveSessionButton.Click += new System.EventHandler(this.saveSessionButton_Click);
            // 
            // openSessionButton
            // 
            this.openSessionButton.Name = "openSessionButton";
            this.openSessionButton.Text = "Otwórz sesję";
            this.openSessionButton.Click += new System.EventHandler(this.openSessionButton_Click);
            // 
            // browserBar
            // 
            this.browserBar.Dock = System.Windows.Forms.DockStyle.None;
            this.browserBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backButton,
            this.forwardButton,
            this.refreshButton,
            this.stopButton});
            this.browserBar.Name = "browserBar";
            this.browserBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            this.browserBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bar_MouseMove);
            // 
            // backButton
            // 
            this.backButton.Name = "backButton";
            this.backButton.Text = "Wstecz";
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // forwardButton
            // 
            this.forwardButton.Name = "forwardButton";
            this.forwardButton.Text = "Dalej";
            this.forwardButton.Click += new System.EventHandler(this.forwardButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Text = "Odśwież";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Name = "stopButton";
            this.stopButton.Text = "Zatrzymaj";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // closePageBar
            // 
            this.closePageBar.Dock = System.Windows.Forms.DockStyle.None;
            this.closePageBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closePageButton});
            this.closePageBar.Name = "closePageBar";
            this.closePageBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            this.closePageBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bar_MouseMove);
            // 
            // closePageButton
            // 
            this.closePageButton.Name = "closePageButton";
            this.closePageButton.Text = "Zamknij stronę";
            this.closePageButton.Click += new System.EventHandler(this.closePageButton_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.toolBarsPanel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "MultiWebSearch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolBarsPanel.ResumeLayout(false);
            this.toolBarsPanel.PerformLayout();
            this.addNewPageBar.ResumeLayout(false);
            this.addNewPageBar.PerformLayout();
            this.searchBar.ResumeLayout(false);
            this.searchBar.PerformLayout();
            this.searchOptionsBar.ResumeLayout(false);
            this.searchOptionsBar.PerformLayout();
            this.sessionBar.ResumeLayout(false);
            this.sessionBar.PerformLayout();
            this.browserBar.ResumeLayout(false);
            this.browserBar.PerformLayout();
            this.closePageBar.ResumeLayout(false);
            this.closePageBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.MenuStrip menuStrip;
        internal System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem addNewPageBarMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem searchBarMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem searchOptionsBarMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem sessionBarMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem browserBarMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem closePageBarMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem internetExplorerMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem geckoMenuItem;
        internal System.Windows.Forms.ToolStripSeparator settingsSeparator;
        internal System.Windows.Forms.ToolStripMenuItem transparencyMenuItem;
        internal System.Windows.Forms.ToolStripComboBox transparencyComboBox;
        internal System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem homePageMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem forumMenuItem;
        internal System.Windows.Forms.Panel toolBarsPanel;
        internal System.Windows.Forms.TabControl tabControl;
        internal System.Windows.Forms.ToolStrip addNewPageBar;
        internal MultiWebSearch.ToolStripTextBox pageNameTextBox;
        internal MultiWebSearch.ToolStripTextBox pageUrlTextBox;
        internal System.Windows.Forms.ToolStripComboBox networkComboBox;
        internal System.Windows.Forms.ToolStripButton addNewPageButton;
        internal System.Windows.Forms.ToolStrip searchBar;
        internal MultiWebSearch.ToolStripTextBox searchTextBox;
        internal System.Windows.Forms.ToolStripButton searchButton;
        internal System.Windows.Forms.ToolStrip searchOptionsBar;
        internal System.Windows.Forms.ToolStripDropDownButton bitTorrentDropDownButton;
        internal System.Windows.Forms.ToolStripDropDownButton edonkeyDropDownButton;
        internal System.Windows.Forms.ToolStrip sessionBar;
        internal System.Windows.Forms.ToolStripComboBox sessionComboBox;
        internal System.Windows.Forms.ToolStripButton saveSessionButton;
        internal System.Windows.Forms.ToolStripButton openSessionButton;
        internal System.Windows.Forms.ToolStrip browserBar;
        internal System.Windows.Forms.ToolStripButton backButton;
        internal System.Windows.Forms.ToolStripButton forwardButton;
        internal System.Windows.Forms.ToolStripButton refreshButton;
        internal System.Windows.Forms.ToolStripButton stopButton;
        internal System.Windows.Forms.ToolStrip closePageBar;
        internal System.Windows.Forms.ToolStripButton closePageButton;
    }
}
