using System;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Several instances may sit on one target, and subclasses of the target do not inherit them.
   /// </summary>
   [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
   public class EmitterInfoAttribute : Attribute
   {
      public string Key { get; set; }
      public string Value { get; set; }
      public EmitterInfoAttribute(string key, string value)
      {
         Key = key;
         Value = value;
      }
   }
}
