namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System;

   /// <summary>
   /// Framework checks on a cmdlet parameter. With Mandatory, the parameter must still hold a
   /// value after names have been resolved to objects.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class ViParameterAttribute : Attribute
   {
      public bool Mandatory { get; set; }
   }
}
