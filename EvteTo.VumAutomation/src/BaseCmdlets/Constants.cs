namespace EvteTo.VumAutomation.BaseCmdlets
{
   /// <summary>
   /// The nouns of the cmdlets.
   /// </summary>
   public static class Constants
   {
      public const string Patch = "Patch";

      public const string PatchBaseline = "PatchBaseline";
   }
}
