namespace EvteTo.VimAutomation.vROps.Commands.Util
{
   using System;

   /// <summary>
   /// One filter per property, where a null OutputPropertyName means the cmdlet property name is
   /// reused on the output object.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
   public sealed class ClientSideFilterAttribute : Attribute
   {
      /// <summary>
      /// Marks a property as a client-side filter with name the same on the object and on the cmdlet.
      /// </summary>
      public ClientSideFilterAttribute() { }

      /// <summary>
      /// Marks a property as a client-side filter with different name on the object and on the cmdlet.
      /// </summary>
      /// <param name="outputPropertyName"></param>
      public ClientSideFilterAttribute(string outputPropertyName)
      {
         OutputPropertyName = outputPropertyName;
      }

      public string OutputPropertyName { set; get; }
   }
}
