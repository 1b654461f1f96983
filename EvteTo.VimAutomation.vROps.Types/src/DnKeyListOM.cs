/*
 * Holds string constants, one per object kind in this library, for code that needs a fixed text
 * key for each kind.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public static class DnKeyListOM {
      public const string OMResource                 =    "OMResource";
      public const string OMServer                   =    "OMServer";
      public const string OMStatKey                  =    "OMStatKey";
      /// <summary>
      /// Unlike the other nine keys, this value and the next drop the OM prefix, so a lookup by
      /// value must use "ResourceKind" and "AdapterKind".
      /// </summary>
      public const string OMResourceKind             =    "ResourceKind";
      public const string OMAdapterKind              =    "AdapterKind";
      public const string OMAlert                    =    "OMAlert";
      public const string OMAlertDefinition          =    "OMAlertDefinition";
      public const string OMUser                     =    "OMUser";
      public const string OMAlertType                =    "OMAlertType";
      public const string OMAlertSubtype             =    "OMAlertSubtype";
      public const string OMAlertRecommendation      =    "OMAlertRecommendation";
   }
}
