using System.Collections.Generic;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using ExecutionContext = evteto.vapi.core.ExecutionContext;

namespace evteto.vapi.bindings
{
   /// <summary>
   /// A binding object backed by a structure value.
   /// </summary>
   public interface IStructure
   {
      /// <summary>The structure value behind this object.</summary>
      StructValue _GetDataValue();

      /// <summary>Whether the backing value carries the structure name of binding class <typeparamref name="T"/>.</summary>
      bool _HasTypeNameOf<T>() where T : IStructure;

      /// <summary>Converts the backing value into binding class <typeparamref name="T"/>.</summary>
      T _ConvertTo<T>() where T : IStructure;
   }

   /// <summary>
   /// A generated binding class with its static structure type.
   /// </summary>
   public interface IStaticStructure : IStructure
   {
      StructType _GetType();

      void _Validate();
   }

   /// <summary>
   /// A structure reached by field name, without a generated binding class.
   /// </summary>
   public interface IDynamicStructure : IStructure
   {
      T GetField<T>(string fieldName);

      void SetField<T>(string fieldName, T newValue);
   }

   /// <summary>
   /// Marks a generated service interface (and its stub).
   /// </summary>
   public interface IService
   {
   }

   /// <summary>
   /// What a stub is created with: the security context of its calls and extra error types.
   /// </summary>
   public interface IStubConfiguration
   {
      ExecutionContext.SecurityContext GetSecurityContext();

      ISet<ErrorType> GetErrorTypes();
   }

   /// <summary>
   /// Converts between binding objects and data values, led by the declared type.
   /// </summary>
   public interface ITypeConverter
   {
      T ConvertToCSharp<T>(IDataValue value, IType type);

      IDataValue ConvertToVapi(object value, IType type);
   }

   /// <summary>
   /// Field names and formats the bindings share.
   /// </summary>
   public static class Constants
   {
      /// <summary>Field of a map entry structure that holds the key.</summary>
      public static readonly string MAP_TYPE_ENTRY_KEY_FIELD = "key";

      /// <summary>Field of a map entry structure that holds the value.</summary>
      public static readonly string MAP_TYPE_ENTRY_VALUE_FIELD = "value";

      /// <summary>Date-time format of the wire, e.g. 2001-07-04T12:08:56.235Z.</summary>
      public static readonly string DATETIME_FORMATTER_STRING = "yyyy-MM-dd'T'HH':'mm':'ss'.'fff'Z'";
   }
}
