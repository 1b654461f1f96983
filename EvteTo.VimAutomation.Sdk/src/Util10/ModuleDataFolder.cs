namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System;

   /// <summary>
   /// The per-user folder of the module's files (recent servers, credentials, settings, trusted
   /// certificates): EvteTo/VimAutomation under the user's application data folder, or the folder
   /// the EVTETO_VIMAUTOMATION_DATA environment variable names.
   /// </summary>
   public static class ModuleDataFolder
   {
      public static string Path
      {
         get
         {
            var folder = Environment.GetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA");
            if (string.IsNullOrEmpty(folder))
               folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData,
                                                                         Environment.SpecialFolderOption.Create),
                                               "EvteTo", "VimAutomation");
            return folder;
         }
      }
   }
}
