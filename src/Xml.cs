using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace MultiWebSearch
{
   /// <summary>
   /// Klasa obsługująca operacje na plikach Xml programu.
   /// </summary>
   class Xml
   {
      /// <summary>
      /// Nazwa pliku Xml zawierającego informacje o stronach.
      /// </summary>
      private const string fileWebPages = "WebPages.xml";

      /// <summary>
      /// Nazwa pliku Xml zawierającego informacje o konfiguracji programu.
      /// </summary>
      private const string fileConfig = "config.xml";

      /// <summary>
      /// Nazwa pliku Xml zawierającego informacje o sesjach.
      /// </summary>
      public const string sessionsFileName = "Sessions.xml";

      /// <summary>
      /// Metoda wczytuje zadany plik Xml.
      /// </summary>
      /// <param name="fileName">Nazwa pliku Xml.</param>
      /// <returns>Wczytany plik.</returns>
      public static XmlDocument LoadXmlFile(string fileName)
      {
         // Utworzenie obiektu niezbędnego do wczytania pliku Xml
         XmlDocument xmldoc = new XmlDocument();
         // External DTDs and entities are never fetched while loading, so a file only needs to be
         // readable locally.
         xmldoc.XmlResolver = null;

         // Spróbuj załadować wymagany plik
         try
         {
            // A bare file name resolves against the process's current working directory, not the
            // executable's folder.
            xmldoc.Load(fileName);
         }
         catch
         {
            // W razie niepowodzenia poinformuj o tym użytkownika i zwróć null
            MessageBox.Show("Nie udało się załadować pliku \"" + fileName + "\"",
               "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Every caller treats null as "load failed", and the user has already seen an error
            // box by then, so callers must not show a second one for the same cause.
            return null;
         }

         // Poprawnie wczytany plik zostaje zwrócony z metody
         return xmldoc;
      }

      /// <summary>
      /// Metoda służy do zapisania zmian w pliku Xml.
      /// </summary>
      /// <param name="fileName">Nazwa pliku Xml.</param>
      /// <param name="xmldoc">Plik Xml do zmodyfikowania.</param>
      public static void SaveXmlFile(string fileName, ref XmlDocument xmldoc)
      {
         // Utworzenie obiektu niezbędnego do zapisania pliku Xml
         FileStream fStream = new FileStream(fileName, FileMode.Truncate,
            FileAccess.Write, FileShare.ReadWrite);

         // Próba zapisu zmian do dysku. Jeśli niepowodzenie, powiadom o tym użytkownika.
         try
         {
            // Saving goes into a stream that has already been truncated, and the file name must
            // already exist: FileMode.Truncate does not create a file. The stream is opened
            // outside the try, so a missing or locked file raises to the caller instead of showing
            // the message box.
            xmldoc.Save(fStream);
         }
         catch
         {
            // A failed save is reported only to the user. The caller is not told, and it continues
            // as if the change was written.
            MessageBox.Show("Nie udało się zapisać zmian w pliku \"" + fileName +
               "\"", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }

         // Zrzutuj bufor oraz zamknij plik
         fStream.Flush();
         // Flush and Close run whether or not Save succeeded, so the file handle is always
         // released.
         fStream.Close();
      }

      /// <summary>
      /// Metoda służy do stwierdzenia czy istnieje już element o zadanej zawartości
      /// w pliku Xml przechowującym informację o stronach.
      /// </summary>
      /// <param name="eleName">Zawartość elementu Xml.</param>
      /// <returns>Zawarość elementu występuje: TRUE / nie występuje: FALSE</returns>
      public static bool IsWebPageExist(string eleName)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileWebPages);

         // Jeżeli załadowanie się powiodło, sprawdź czy istnieje zadany element
         if (xmldoc != null)
         {
            // Zmienne do sprawdzenia
            XmlNode xmlNode = xmldoc.DocumentElement;

            // Sprawdź każdą sieć
            foreach (XmlElement networkElement in xmlNode)
            {
               // Dla każdego elementu sprawdź czy strona o danej nazwie istnieje
               foreach (XmlElement pageElement in networkElement.ChildNodes)
                  if (pageElement.Name == eleName) return true;
            }

            // Element nie istnieje
            return false;
         }

         // W wypadku problemów z plikiem Xml zwróć true
         // (True niemalże jednoznacznie uniemożliwi dalsze operacje na pliku)
         else
            return true;
      }

      /// <summary>
      /// Metoda pobiera wszystkie strony zadanej sieci.
      /// </summary>
      /// <param name="network">Nazwa sieci.</param>
      /// <returns>Lista stron.</returns>
      public static List<WebPage> GetWebPages(string network)
      {
         // Utwórz listę, do której zapiszemy wszystkie strony
         List<WebPage> pagesList = new List<WebPage>();

         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileWebPages);

         // Jeżeli załadowanie się powiodło, pobierz informacje o stronach
         if (xmldoc != null)
         {
            // Pobranie węzła głównego
            XmlNode xmlNode = xmldoc.DocumentElement;

            // Pobranie informacji o wszystkich stronach
            for (int j = 0; j < xmlNode[network].ChildNodes.Count; j++)
            {
               // Zapisanie informacji w odpowiednich zmiennych
               string pageName = xmlNode[network].ChildNodes[j].Name;
               bool isEnable;
               // Attributes are read by position: the first must be "enable" and the second "url".
               // This matches the order AddNewWebPage writes them in. Only the exact lowercase
               // text "true" enables a page; any other value, including "True", counts as
               // disabled.
               if (xmlNode[network].ChildNodes[j].Attributes[0].Value == "true")
                  isEnable = true;
               else
                  isEnable = false;
               // Position 1 is expected to hold the url. A page element with fewer than two
               // attributes throws here instead of being skipped.
               string pageUrl = xmlNode[network].ChildNodes[j].Attributes[1].Value;
               // The element's own tag name is the page name, so page names must be valid XML
               // names.
               WebPage page = new WebPage(pageName, pageUrl, isEnable);

               // Dodawanie informacji do listy
               pagesList.Add(page);
            }

            // Zwróć listę stron
            return pagesList;
         }

         // Gdyby coś poszło nie tak, zwróć null
         else
            return null;
      }

      /// <summary>
      /// Metoda służy do dodania nowej strony do pliku Xml.
      /// </summary>
      /// <param name="network">Nazwa sieci.</param>
      /// <param name="eleName">Nazwa strony.</param>
      /// <param name="isEnable">Ustawienie czy strona ma być wyszukiwana (true / false).</param>
      /// <param name="pageUrl">Adres url strony.</param>
      public static void AddNewWebPage(string network, string eleName, string isEnable,
         string pageUrl)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileWebPages);

         // Jeżeli załadowanie się powiodło, zapisz nowy element do kolekcji
         if (xmldoc != null)
         {
            // Utwórz nowy element w odpowiednim miejscu
            XmlElement xmlEle = xmldoc.CreateElement(eleName);

            // Dodaj mu odpowiednie atrybuty
            XmlAttribute xmlAttr = xmldoc.CreateAttribute("enable");
            // The value is lowercased because GetWebPages compares against lowercase "true". For
            // example, bool.ToString() gives "True", which is stored as "true".
            xmlAttr.Value = isEnable.ToLower();
            // The order of these SetAttributeNode calls fixes the attribute positions that
            // GetWebPages and ModifyWebPage read by index: enable goes at 0 and url at 1.
            xmlEle.SetAttributeNode(xmlAttr);
            xmlAttr = xmldoc.CreateAttribute("url");
            xmlAttr.Value = pageUrl;
            xmlEle.SetAttributeNode(xmlAttr);

            // Pobranie identyfikatora do wstawienie elementu
            XmlNode xmlNode = xmldoc.DocumentElement;
            // The network element must already exist under the root. A missing network gives null
            // here and throws. A duplicate page name is not checked here; IsWebPageExist is the
            // place for that.
            xmlNode[network].AppendChild(xmlEle);

            // Zapisz zmiany w pliku
            SaveXmlFile(fileWebPages, ref xmldoc);
         }

         // Gdyby coś poszło nie tak, powiadom o tym użytkownika
         else
            MessageBox.Show("Nie udało się dodać strony do listy.", "Błąd",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      /// <summary>
      /// Metoda służy do zmiany informacji o włączeniu strony.
      /// </summary>
      /// <param name="network">Nazwa sieci.</param>
      /// <param name="eleName">Nazwa strony.</param>
      /// <param name="isChecked">Wartość ustawienia.</param>
      public static void ModifyWebPage(string network, string eleName, bool isChecked)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileWebPages);

         // Jeżeli załadowanie się powiodło, zapisz nową wartość
         if (xmldoc != null)
         {
            // Pobranie węzła głównego
            XmlNode xmlNode = xmldoc.DocumentElement;

            // Modyfikacja wartości ustawienia
            xmlNode[network][eleName].Attributes[0].Value = isChecked.ToString().ToLower();

            // Zapisz zmiany w pliku
            SaveXmlFile(fileWebPages, ref xmldoc);
         }

         // Gdyby coś poszło nie tak, powiadom o tym użytkownika
         else
            MessageBox.Show("Nie udało się zmodyfikować wartości wybranej strony.", "Błąd",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      /// <summary>
      /// Metoda służy do zmiany nazwy strony.
      /// </summary>
      /// <param name="network">Nazwa sieci.</param>
      /// <param name="oldName">Stara nazwa strony.</param>
      /// <param name="newName">Nowa nazwa strony.</param>
      public static void ModifyWebPageName(string network, string oldName, string newName)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileWebPages);

         // Jeżeli załadowanie się powiodło, zmień nazwę strony
         if (xmldoc != null)
         {
            // Pobranie węzła głównego
            XmlNode xmlNode = xmldoc.DocumentElement;
            // An element's tag name cannot be changed in place. Because the page name is the tag
            // name, renaming builds a new element and copies the old one's data into it.
            XmlNode xmlOldEle = xmlNode[network][oldName];

            // Utwórz nowy element w odpowiednim miejscu
            XmlElement xmlEle = xmldoc.CreateElement(newName);

            // Dodaj mu odpowiednie atrybuty
            XmlAttribute xmlAttr = xmldoc.CreateAttribute("enable");
            // Attributes are copied by name, but they are recreated in enable, url order, so
            // index-based readers still find them where they expect.
            xmlAttr.Value = xmlOldEle.Attributes["enable"].Value;
            xmlEle.SetAttributeNode(xmlAttr);
            xmlAttr = xmldoc.CreateAttribute("url");
            xmlAttr.Value = xmlOldEle.Attributes["url"].Value;
            xmlEle.SetAttributeNode(xmlAttr);

            // Pobranie identyfikatora do wstawienie elementu
            xmlNode[network].InsertAfter(xmlEle, xmlOldEle);
            // The old element is removed only after the new one is inserted after it, so the
            // renamed page keeps its place in the list. The indexer returns the first child with
            // that name.
            xmlNode[network].RemoveChild(xmlNode[network][oldName]);

            // Zapisz zmiany w pliku
            SaveXmlFile(fileWebPages, ref xmldoc);
         }

         // Gdyby coś poszło nie tak, powiadom o tym użytkownika
         else
            MessageBox.Show("Nie udało się zmodyfikować wartości wybranej strony.", "Błąd",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      /// <summary>
      /// Metoda służy do zmiany adresu strony.
      /// </summary>
      /// <param name="network">Nazwa sieci.</param>
      /// <param name="eleName">Nazwa strony.</param>
      /// <param name="newUrl">Nowy adres url strony.</param>
      public static void ModifyWebPageUrl(string network, string eleName, string newUrl)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileWebPages);

         // Jeżeli załadowanie się powiodło, zmień adres strony
         if (xmldoc != null)
         {
            // Pobranie węzła głównego
            XmlNode xmlNode = xmldoc.DocumentElement;

            // Modyfikacja wartości ustawienia
            xmlNode[network][eleName].Attributes["url"].Value = newUrl;

            // Zapisz zmiany w pliku
            SaveXmlFile(fileWebPages, ref xmldoc);
         }

         // Gdyby coś poszło nie tak, powiadom o tym użytkownika
         else
            MessageBox.Show("Nie udało się zmodyfikować wartości wybranej strony.", "Błąd",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      /// <summary>
      /// Metoda służy do usunięcia strony z pliku.
      /// </summary>
      /// <param name="network">Nazwa sieci.</param>
      /// <param name="eleName">Nazwa strony.</param>
      public static void RemoveWebPage(string network, string eleName)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileWebPages);

         // Jeżeli załadowanie się powiodło, usuń stronę
         if (xmldoc != null)
         {
            // Pobranie węzła głównego
            XmlNode xmlNode = xmldoc.DocumentElement;

            // Usuwanie elementu
            xmlNode[network].RemoveChild(xmlNode[network][eleName]);

            // Zapisz zmiany w pliku
            SaveXmlFile(fileWebPages, ref xmldoc);
         }

         // Gdyby coś poszło nie tak, powiadom o tym użytkownika
         else
            MessageBox.Show("Nie udało się usunąć wybranej strony z listy.", "Błąd",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      /// <summary>
      /// Metoda służy do wczytania informacji o ustawieniu zadanego elementu.
      /// </summary>
      /// <param name="eleName">Nazwa elementu do wczytania.</param>
      /// <returns>Wczytana wartość.</returns>
      public static string ReadConfigItem(string eleName)
      {
         // Domyślna wartość atrybutu
         return ReadConfigItem(eleName, 0);
      }

      /// <summary>
      /// Metoda służy do wczytania informacji o ustawieniu zadanego elementu.
      /// </summary>
      /// <param name="eleName">Nazwa elementu do wczytania.</param>
      /// <param name="attrIndex">Indeks atrybutu elementu.</param>
      /// <returns>Wczytana wartość.</returns>
      public static string ReadConfigItem(string eleName, int attrIndex)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileConfig);

         // Jeżeli załadowanie się powiodło, wczytaj wartość do zwrócenia
         if (xmldoc != null)
            return xmldoc.DocumentElement[eleName].Attributes[attrIndex].Value;

         // Gdyby coś poszło nie tak, zwróć pustą wartość
         else
            return String.Empty;
      }

      /// <summary>
      /// Metoda służy do zmodyfikowania informacji o ustawieniu zadanego elementu.
      /// </summary>
      /// <param name="eleName">Nazwa elementu do zmiany.</param>
      /// <param name="newAttrValue">Nowa wartość atrybutu.</param>
      public static void ModifyConfigItem(string eleName, string newAttrValue)
      {
         // Domyślny atrybut
         ModifyConfigItem(eleName, 0, newAttrValue);
      }

      /// <summary>
      /// Metoda służy do zmodyfikowania informacji o ustawieniu zadanego elementu.
      /// </summary>
      /// <param name="eleName">Nazwa elementu do zmiany.</param>
      /// <param name="attrIndex">Indeks atrybutu elementu.</param>
      /// <param name="newAttrValue">Nowa wartość atrybutu.</param>
      public static void ModifyConfigItem(string eleName, int attrIndex,
         string newAttrValue)
      {
         // Załaduj plik Xml
         XmlDocument xmldoc = LoadXmlFile(fileConfig);

         // Jeżeli załadowanie się powiodło, zapisz nową wartość
         if (xmldoc != null)
         {
            // Every config value is lowercased before it is stored, so a setting whose case
            // matters cannot be kept through this method. The attribute is addressed by index, so
            // attribute order in config.xml matters.
            xmldoc.DocumentElement[eleName].Attributes[attrIndex].Value =
               newAttrValue.ToLower();
            // The config file is written only when it loaded. If it did not load, nothing is
            // saved, and the only message the user sees is the one from LoadXmlFile.
            SaveXmlFile(fileConfig, ref xmldoc);
         }
      }
   }
}
