/*
 * Starts the application: loads saved settings, fills the two shared web-page lists from XML,
 * offers to install the browser control when internetExplorer is false, then runs MainForm.
 * WebPagesManager holds those lists as static state, with helpers that cut a short site address
 * out of a URL and build a search URL from a template.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MultiWebSearch
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia programu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Must come first, as the check below reads internetExplorer.
            ProgramSettings.ReadSettings();
            // Replaces the lists created by the field initializers.
            WebPagesManager.webPagesBitTorrent = Xml.GetWebPages("BitTorrent");
            WebPagesManager.webPagesEdonkey = Xml.GetWebPages("Edonkey");
            if (!ProgramSettings.internetExplorer) ProgramSettings.InstallControl();

            Application.Run(new MainForm());
        }
    }

    static class WebPagesManager
    {
        public const string pattern = "fraza";
        public static string GetPageAdress(string address)
        {
            int offset = address.IndexOf(".", 0);
            int end = address.IndexOf("/", offset);
            if (end == -1) end = address.Length;
            
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb.Append(address, offset + 1, end - offset - 1);
            return strb.ToString();
        }
        public static string ToSearchURL(string url, string searchingPhrase)
        {
            // Replaces every occurrence of "fraza", including any inside the site's own address,
            // with the phrase escaped for use in a URL.
            return url.Replace(pattern, Uri.EscapeDataString(searchingPhrase));
        }
        public static List<WebPage> webPagesBitTorrent = new List<WebPage>();
        public static List<WebPage> webPagesEdonkey = new List<WebPage>();

    }

    public class WebPage
    {
        public string name;
        public string url;
        public bool isChecked;
        public WebPage(string name, string url, bool isEnable)
        {
            this.name = name;
            this.url = url;
            this.isChecked = isEnable;
        }
    }

}
