using System;

namespace EvteTo.VimAutomation.VROps.Schema
{
   /// <summary>
   /// Names the schema class a view class stands for; ViewBase builds its schema-to-view map from it.
   /// </summary>
   [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
   public class SchemaTypeAttribute : Attribute
   {
      public SchemaTypeAttribute(Type schemaType)
      {
         SchemaType = schemaType;
      }

      /// <summary>The schema class.</summary>
      public Type SchemaType { get; }
   }
}
