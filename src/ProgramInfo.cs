namespace MultiWebSearch
{
   /// <summary>
   /// Klasa przechowuje informacje dotyczące wersji programu.
   /// </summary>
   class ProgramInfo
   {
      /// <summary>
      /// Aktualna wersja programu.
      /// </summary>
      public const string programVersion = "2.2";

      /// <summary>
      /// Adres www do strony programu.
      /// </summary>
      public const string homePageUrl = "http://www.author-home.example";

      /// <summary>
      /// Adres www do forum programu.
      /// </summary>
      public const string forumUrl = "http://www.author-forum.example";
   }
}
