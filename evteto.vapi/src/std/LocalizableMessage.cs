/*
 * Holds an error message's id, default text and template arguments as plain fields, and copies
 * them into one structure value when the runtime asks for it. That structure value is created
 * empty in the constructor and is reused for the life of the instance. _GetDataValue writes the
 * three fields into it, and _Validate checks the result against the localizableMessage definition.
 * _HasTypeNameOf and ToString hand the stored value to BindingsUtil as it stands, without
 * refreshing it first.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.std
{
   /// <summary>
   /// A message of an error: its id, its English text and the arguments of its template.
   /// </summary>
   public sealed class LocalizableMessage : IStaticStructure
   {
      private string id;

      private string defaultMessage;

      private List<string> args;

      /// <summary>
      /// Built once and reused. _GetDataValue overwrites its fields in place and returns this same
      /// object, so a value obtained earlier also changes after a later setter call and refresh.
      /// </summary>
      private readonly StructValue __origStructValue;

      public LocalizableMessage()
      {
         this.__origStructValue = CreateEmptyStructValue();
      }

      public string GetId()
      {
         return id;
      }

      public void SetId(string id)
      {
         this.id = id;
      }

      public string GetDefaultMessage()
      {
         return defaultMessage;
      }

      public void SetDefaultMessage(string defaultMessage)
      {
         this.defaultMessage = defaultMessage;
      }

      public List<string> GetArgs()
      {
         return args;
      }

      public void SetArgs(List<string> args)
      {
         this.args = args;
      }

      public StructType _GetType()
      {
         return StructDefinitions.localizableMessage.Value;
      }

      public StructValue _GetDataValue()
      {
         __origStructValue.SetField("id", BindingsUtil.ToDataValue(id, _GetType().GetField("id")));
         __origStructValue.SetField("default_message", BindingsUtil.ToDataValue(defaultMessage, _GetType().GetField("default_message")));
         // A null args list is passed on as an empty list, while id and default message are passed
         // on as they are, null included.
         __origStructValue.SetField("args", BindingsUtil.ToDataValue(args ?? new List<string>(), _GetType().GetField("args")));
         return __origStructValue;
      }

      public void _Validate()
      {
         // Rebuilds the value first, so validation sees what the setters last stored rather than a
         // stale copy.
         this._GetType().Validate(_GetDataValue());
      }

      public bool _HasTypeNameOf<T>() where T : IStructure
      {
         // Reads the stored value without calling _GetDataValue; the type name it checks comes
         // from the constructor, not from the setters.
         return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
      }

      public T _ConvertTo<T>() where T : IStructure
      {
         return BindingsUtil.ConvertTo<T>(this);
      }

      public override bool Equals(Object obj)
      {
         return BindingsUtil.AreEqual(this, obj);
      }

      public override int GetHashCode()
      {
         return BindingsUtil.ComputeHashCode(this);
      }

      public override String ToString()
      {
         return BindingsUtil.ConvertToString(this, __origStructValue);
      }

      private static StructValue CreateEmptyStructValue()
      {
         return new StructValue(StructDefinitions.localizableMessage.Value.Name);
      }
   }
}
