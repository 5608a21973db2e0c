/*
 * Keeps the program's settings as static fields mirrored to the configuration through
 * Xml.ReadConfigItem and Xml.ModifyConfigItem, using the key names in ConfigItemsNames. Each key
 * holds several values picked by index: the Transparency key holds an on/off flag plus the level
 * at index 1, and each bar key holds a visibility flag plus X and Y at indices 1 and 2.
 * ReadSettings fills every field and must run before they are used; SaveSettings writes them all
 * back, while SaveTransparency writes just the two transparency values. A registry lookup tells
 * whether the browser control is installed, and InstallControl asks the user to run its installer
 * when it is not.
 */
using System;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;

namespace MultiWebSearch
{
    class ProgramSettings
    {
        //ustawienia obslugiwane
        public static bool transparencyOn;
        public static int transparency;
        /// <summary>
        /// When false, Main calls InstallControl at startup.
        /// </summary>
        public static bool internetExplorer;
        /// <summary>
        /// Set from the registry by ReadSettings and InstallControl, and never loaded from or saved
        /// to the configuration.
        /// </summary>
        public static bool isControlInstalled;

        /// <summary>
        /// Visibility of each bar; each is stored with its matching Location point under the same
        /// key.
        /// </summary>
        public static bool addNewPageBar;
        public static bool searchBar;
        public static bool sessionBar;
        public static bool browserBar;
        public static bool searchOptionsBar;
        public static bool closePageBar;
        public static Point addNewPageBarLocation;
        public static Point searchBarLocation;
        public static Point sessionBarLocation;
        public static Point browserBarLocation;
        public static Point searchOptionsBarLocation;
        public static Point closePageBarLocation;

        //odczyt wszystkich ustawien z pliku konfiguracyjnego
        public static void ReadSettings()
        {
            // Both transparency values share one key: the unindexed read gives the flag, and index
            // 1 gives the level.
            transparencyOn = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.Transparency));
            transparency = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.Transparency, 1));
            internetExplorer = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.InternetExplorer));

            addNewPageBar = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.AddNewPageBar));
            searchBar = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.SearchBar));
            sessionBar = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.SessionBar));
            browserBar = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.BrowserBar));
            searchOptionsBar = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.SearchOptionsBar));
            closePageBar = Convert.ToBoolean(Xml.ReadConfigItem(ConfigItemsNames.ClosePageBar));

            // Setting X and Y one at a time works only because these Point structs are fields; as
            // properties the assignment would not compile, since it would change a copy.
            addNewPageBarLocation.X = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.AddNewPageBar, 1));
            searchBarLocation.X = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.SearchBar, 1));
            sessionBarLocation.X = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.SessionBar, 1));
            browserBarLocation.X = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.BrowserBar, 1));
            searchOptionsBarLocation.X = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.SearchOptionsBar, 1));
            closePageBarLocation.X = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.ClosePageBar, 1));

            addNewPageBarLocation.Y = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.AddNewPageBar, 2));
            searchBarLocation.Y = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.SearchBar, 2));
            sessionBarLocation.Y = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.SessionBar, 2));
            browserBarLocation.Y = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.BrowserBar, 2));
            searchOptionsBarLocation.Y = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.SearchOptionsBar, 2));
            closePageBarLocation.Y = Convert.ToInt32(Xml.ReadConfigItem(ConfigItemsNames.ClosePageBar, 2));

            // Refreshed on each read, as it comes from the registry rather than the configuration.
            isControlInstalled = IsControlInstalled();
        }

        public static void SaveSettings()     
        {

            // bool.ToString writes 'True' or 'False', which Convert.ToBoolean in ReadSettings
            // reads back; the indices used here must match those in ReadSettings or values land in
            // the wrong slot.
            Xml.ModifyConfigItem(ConfigItemsNames.Transparency, transparencyOn.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.Transparency, 1, transparency.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.InternetExplorer, internetExplorer.ToString());

            Xml.ModifyConfigItem(ConfigItemsNames.AddNewPageBar, addNewPageBar.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SearchBar, searchBar.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SessionBar, sessionBar.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.BrowserBar, browserBar.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SearchOptionsBar, searchOptionsBar.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.ClosePageBar, closePageBar.ToString());

            Xml.ModifyConfigItem(ConfigItemsNames.AddNewPageBar, 1, addNewPageBarLocation.X.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SearchBar, 1, searchBarLocation.X.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SessionBar, 1, sessionBarLocation.X.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.BrowserBar, 1, browserBarLocation.X.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SearchOptionsBar, 1, searchOptionsBarLocation.X.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.ClosePageBar, 1, closePageBarLocation.X.ToString());

            Xml.ModifyConfigItem(ConfigItemsNames.AddNewPageBar, 2, addNewPageBarLocation.Y.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SearchBar, 2, searchBarLocation.Y.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SessionBar, 2, sessionBarLocation.Y.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.BrowserBar, 2, browserBarLocation.Y.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.SearchOptionsBar, 2, searchOptionsBarLocation.Y.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.ClosePageBar, 2, closePageBarLocation.Y.ToString());
        }

        /// <summary>
        /// Writes the two values and updates the fields at once, so the rest of the settings held
        /// in memory are not written out.
        /// </summary>
        public static void SaveTransparency(bool transpOn, int transp)
        {
            Xml.ModifyConfigItem(ConfigItemsNames.Transparency, transpOn.ToString());
            Xml.ModifyConfigItem(ConfigItemsNames.Transparency, 1, transp.ToString());
            transparency = transp;
            transparencyOn = transpOn;
        }

        //sprawdza czy istnieje klucz w rejestrze wskazujacy na obecnosc zainstalowanej kontrolki Mozilla ActiveX
        private static bool IsControlInstalled()
        {
            try
            {
                // If the key is missing, OpenSubKey returns null and Close throws, which the catch
                // turns into false. The key is opened read-only, so users without write access to
                // LocalMachine see the control too.
                RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\Mozilla ActiveX Control v1.7.12");
                reg.Close();
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// If the control is already there, only the flag is refreshed. Otherwise every branch
        /// returns before the refresh, so isControlInstalled keeps its earlier value; starting the
        /// installer does not wait for it to finish, so the flag stays false until ReadSettings
        /// runs again.
        /// </summary>
        public static void InstallControl()
        {
            if (!IsControlInstalled())
            {
                DialogResult res = MessageBox.Show("Nie masz zainstalowanej Mozilla ActiveX Control niezbędnej do korzystania z enginu renderującego Gecko wymaganego przez program. \n Czy chcesz go teraz zainstalować?",
                    "Uwaga",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (DialogResult.Yes == res)
                {
                    // The relative name is resolved against the current working directory, not
                    // necessarily the program's folder.
                    if (System.IO.File.Exists("MozillaControl1712.exe"))
                    {
                        System.Diagnostics.Process.Start("MozillaControl1712.exe");
                        return;
                    }
                    else
                    {
                        // After the error, the same notice is shown as when the user declines.
                        MessageBox.Show("Nie odnaleziono pliku instalacyjnego MozillaControl1712.exe.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        MessageBox.Show("Dopóki nie zainstalujesz Mozilla ActiveX Control nie będzie możliwe korzystanie z enginu renderującego Gecko wymaganego przez program.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Dopóki nie zainstalujesz Mozilla ActiveX Control nie będzie możliwe korzystanie z enginu renderującego Gecko wymaganego przez program.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            isControlInstalled = IsControlInstalled();

        }



        /// <summary>
        /// True when the name contains any of @ . , ! &lt; &gt;, so 'my.site' gives true and
        /// 'mysite' gives false.
        /// </summary>
        public static bool HaveSpecialCharacters(string userWebPageName)
        {
            if (userWebPageName.IndexOfAny(new char[]{'@', '.', ',', '!', '<', '>'}) == -1) return false;
            return true;
        }


        /// <summary>
        /// Nested without a modifier, so it is private and the key names are used only inside
        /// ProgramSettings.
        /// </summary>
        class ConfigItemsNames
        {
            public const string Transparency = "Transparency";
            public const string InternetExplorer = "InternetExplorer";

            public const string AddNewPageBar = "AddNewPageBar";
            public const string SearchBar = "SearchBar";
            public const string SessionBar = "SessionBar";
            public const string BrowserBar = "BrowserBar";
            public const string SearchOptionsBar = "SearchOptionsBar";
            public const string ClosePageBar = "ClosePageBar";
        }
    }
}
