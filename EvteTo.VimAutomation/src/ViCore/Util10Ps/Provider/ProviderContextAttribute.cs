namespace EvteTo.VimAutomation.ViCore.Util10Ps.Provider
{
   using System;

   /// <summary>
   /// Marks a parameter whose value may come from the current location of the inventory provider.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property)]
   public class ProviderContextAttribute : Attribute
   {
   }
}
