/*
 * Value classes for doubles, booleans and byte arrays. Each reports its DataType tag, compares by
 * content and prints itself as text. BooleanValue keeps one shared object for true and one for
 * false.
 */
using System;
using System.Globalization;
using System.Linq;

namespace evteto.vapi.data
{
   public sealed class DoubleValue : IDataValue
   {
      public DoubleValue(double value)
      {
         Value = value;
      }

      public double Value { get; private set; }

      public DataType GetDataType()
      {
         return DataType.DOUBLE;
      }

      public override bool Equals(object obj)
      {
         // Double.Equals treats NaN as equal to NaN, unlike ==, so a NaN value equals another NaN
         // value.
         return obj is DoubleValue && ((DoubleValue)obj).Value.Equals(Value);
      }

      public override int GetHashCode()
      {
         return Value.GetHashCode();
      }

      public override string ToString()
      {
         // Invariant culture always uses "." as the decimal point; for example, 1.5 prints as
         // "1.5" in any locale.
         return Value.ToString(CultureInfo.InvariantCulture);
      }
   }

   public sealed class BooleanValue : IDataValue
   {
      private static readonly BooleanValue TRUE = new BooleanValue(true);
      private static readonly BooleanValue FALSE = new BooleanValue(false);

      private BooleanValue(bool value)
      {
         Value = value;
      }

      /// <summary>The shared value for true or false.</summary>
      public static BooleanValue Instance(bool value)
      {
         // Always returns one of the two shared objects. Equals still compares by content, not by
         // reference.
         return value ? TRUE : FALSE;
      }

      public bool Value { get; private set; }

      public DataType GetDataType()
      {
         return DataType.BOOLEAN;
      }

      public override bool Equals(object obj)
      {
         return obj is BooleanValue && ((BooleanValue)obj).Value == Value;
      }

      public override int GetHashCode()
      {
         return Value.GetHashCode();
      }

      public override string ToString()
      {
         return Value ? "true" : "false";
      }
   }

   public sealed class BlobValue : IDataValue
   {
      public BlobValue(byte[] value)
      {
         if (value == null) {
            throw new ArgumentNullException("value");
         }
         // The array is stored as given, so the caller's later changes to it show in this value.
         Value = value;
      }

      public byte[] Value { get; private set; }

      public DataType GetDataType()
      {
         return DataType.BINARY;
      }

      public override bool Equals(object obj)
      {
         // Compares the arrays byte by byte.
         return obj is BlobValue && ((BlobValue)obj).Value.SequenceEqual(Value);
      }

      public override int GetHashCode()
      {
         // Equal arrays have equal lengths, so using the length as the hash stays consistent with
         // Equals.
         return Value.Length;
      }

      public override string ToString()
      {
         // Prints the bytes as Base64.
         return Convert.ToBase64String(Value);
      }
   }
}
