/*
 * Defines an attribute that holds a key, value, link and operation string and may be applied many
 * times to any kind of target; a derived class exposes it under a second namespace.
 */
using System;

namespace EvteTo.VimAutomation.VROps.Views
{
   [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
   public class EmitterInfoAttribute : Attribute
   {
      public string Key { get; set; }
      public string Value { get; set; }
      public string Href { get; set; }
      public string Operation { get; set; }
      public EmitterInfoAttribute()
      {
      }
      /// <summary>
      /// Sets only Key and Value; Href and Operation stay null unless given as named arguments.
      /// </summary>
      public EmitterInfoAttribute(string memberName, string memberValue)
      {
         Key = memberName;
         Value = memberValue;
      }
   }
}

namespace EvteTo.VimAutomation.VROps.Views.Emitter
{
   /// <summary>
   /// The same attribute under the name <c>Emitter.EmitterInfo</c> that part of ServerApi uses.
   /// </summary>
   public class EmitterInfoAttribute : Views.EmitterInfoAttribute
   {
      public EmitterInfoAttribute(string memberName, string memberValue) : base(memberName, memberValue)
      {
      }
   }
}
