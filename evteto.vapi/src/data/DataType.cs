namespace evteto.vapi.data
{
   /// <summary>
   /// The kinds of data values. The member names are the type tags of the JSON wire format
   /// (ToString() is written as is), so they must keep this spelling.
   /// </summary>
   public enum DataType
   {
      VOID,
      BOOLEAN,
      INTEGER,
      DOUBLE,
      STRING,
      BINARY,
      SECRET,
      OPTIONAL,
      LIST,
      STRUCTURE,
      ERROR,
      OPAQUE,
      STRUCTURE_REF,
      DYNAMIC_STRUCTURE,
      ANY_ERROR
   }

   /// <summary>
   /// A value of the dynamic data model.
   /// </summary>
   public interface IDataValue
   {
      DataType GetDataType();
   }

   /// <summary>
   /// A constraint over a structure value beyond its field types (e.g. a union's case fields).
   /// </summary>
   public interface ConstraintValidator
   {
      /// <summary>Throws when the value breaks the constraint.</summary>
      void Validate(IDataValue value);
   }

   /// <summary>
   /// Raised when a value breaks its type or a constraint.
   /// </summary>
   public class ConstraintValidationException : CoreException
   {
      public ConstraintValidationException(string messageId, params string[] args)
         : base(messageId, args)
      {
      }

      public ConstraintValidationException(Message message, System.Exception cause)
         : base(message, cause)
      {
      }
   }
}
