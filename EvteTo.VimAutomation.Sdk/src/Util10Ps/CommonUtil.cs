namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Management.Automation.Host;
   using System.Security;

   /// <summary>
   /// PowerShell-side helpers: wildcard name matching and the credential prompt.
   /// </summary>
   public static class CommonUtil
   {
      /// <summary>
      /// One case-insensitive wildcard pattern per name; null for no names (matches everything).
      /// </summary>
      public static List<WildcardPattern> CreateMatcher(this IEnumerable<string> patterns)
      {
         if (patterns == null)
            return null;

         var result = new List<WildcardPattern>();
         foreach (var pattern in patterns)
         {
            if (pattern != null)
               result.Add(new WildcardPattern(pattern, WildcardOptions.IgnoreCase));
         }
         return result;
      }

      /// <summary>
      /// True when the value matches one of the patterns, or there are no patterns.
      /// </summary>
      public static bool MatchAny(this List<WildcardPattern> matcher, string value)
      {
         if (matcher == null || matcher.Count == 0)
            return true;

         foreach (var pattern in matcher)
         {
            if (pattern.IsMatch(value ?? string.Empty))
               return true;
         }
         return false;
      }

      /// <summary>
      /// Asks the user for a user name and password (filling in the given user name); leaves both
      /// unchanged when there is no host UI or the prompt is cancelled.
      /// </summary>
      public static void PromptForCredential(ref string username, ref SecureString password, string target, PSHostUserInterface ui)
      {
         if (ui == null)
            return;

         var credential = ui.PromptForCredential("Specify Credential", "Please specify server credential", username, target);
         if (credential != null)
         {
            username = credential.UserName;
            password = credential.Password;
         }
      }
   }
}
