using System;
using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings
{
   /// <summary>
   /// What every generated binding class hands on: conversion of its fields to data values, type-name
   /// checks, conversion to another binding class, and equality, hash and text over the backing value.
   /// </summary>
   public static class BindingsUtil
   {
      private static readonly Lazy<ITypeConverter> _typeConverter = new Lazy<ITypeConverter>(() => new TypeConverter());

      private static ITypeConverter _converter { get { return _typeConverter.Value; } }

      /// <summary>Converts a field value of a binding object to its data value.</summary>
      public static IDataValue ToDataValue(object value, IType type)
      {
         return _converter.ConvertToVapi(value, type);
      }

      /// <summary>Whether the structure value carries the structure name of binding class <typeparamref name="T"/>.</summary>
      public static bool HasTypeNameOf<T>(StructValue structValue) where T : IStructure
      {
         return ExtractBindingType(typeof(T)).Name == structValue.Name;
      }

      /// <summary>Converts a binding object (static or dynamic) into binding class <typeparamref name="T"/>.</summary>
      public static T ConvertTo<T>(IStructure structure) where T : IStructure
      {
         var value = structure._GetDataValue();
         if (typeof(T).IsAssignableFrom(typeof(DynamicStructureImpl))) {
            return (T)(object)new DynamicStructureImpl(value);
         }
         return _converter.ConvertToCSharp<T>(value, ExtractBindingType(typeof(T)));
      }

      /// <summary>Equal when the other object is a binding of the same class with an equal value.</summary>
      public static bool AreEqual(IStructure structure, object obj)
      {
         var other = obj as IStructure;
         if (other == null || other.GetType() != structure.GetType()) {
            return false;
         }
         return ReferenceEquals(structure, other) || structure._GetDataValue().Equals(other._GetDataValue());
      }

      public static int ComputeHashCode(IStructure structure)
      {
         return structure._GetDataValue().GetHashCode();
      }

      public static string ConvertToString(IStructure structure, StructValue structValue)
      {
         return structure.GetType().Name + " " + structValue;
      }

      /// <summary>The structure type of a generated binding class (from a new instance's _GetType()).</summary>
      public static StructType ExtractBindingType(Type bindingClass)
      {
         if (!typeof(IStaticStructure).IsAssignableFrom(bindingClass)) {
            throw new ConverterException(RuntimeMessages.VapiBindingsStructbindingInconsistentTypeInfo, bindingClass.FullName);
         }
         var instance = (IStaticStructure)Activator.CreateInstance(bindingClass);
         return instance._GetType();
      }
   }
}
