using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.data;

namespace evteto.vapi.core
{
   /// <summary>
   /// The id of a service (interface), e.g. "com.evteto.content.permission". Equal by name.
   /// </summary>
   public class InterfaceIdentifier
   {
      public InterfaceIdentifier(string name)
      {
         if (name == null) {
            throw new ArgumentNullException("name");
         }
         Name = name;
      }

      public string Name { get; private set; }

      public override bool Equals(object obj)
      {
         var other = obj as InterfaceIdentifier;
         return other != null && other.Name == Name;
      }

      public override int GetHashCode()
      {
         return Name.GetHashCode();
      }

      public override string ToString()
      {
         return Name;
      }
   }

   /// <summary>
   /// The id of an operation (method) of a service. Equal by service and name.
   /// </summary>
   public class MethodIdentifier
   {
      public MethodIdentifier(InterfaceIdentifier interfaceId, string methodName)
      {
         if (interfaceId == null) {
            throw new ArgumentNullException("interfaceId");
         }
         if (methodName == null) {
            throw new ArgumentNullException("methodName");
         }
         InterfaceId = interfaceId;
         MethodName = methodName;
      }

      public InterfaceIdentifier InterfaceId { get; private set; }

      public string MethodName { get; private set; }

      public string FullyQualifiedName
      {
         get { return InterfaceId.Name + "." + MethodName; }
      }

      public override bool Equals(object obj)
      {
         var other = obj as MethodIdentifier;
         return other != null && other.InterfaceId.Equals(InterfaceId) && other.MethodName == MethodName;
      }

      public override int GetHashCode()
      {
         return FullyQualifiedName.GetHashCode();
      }

      public override string ToString()
      {
         return FullyQualifiedName;
      }
   }

   /// <summary>
   /// The outcome of an operation: its output, or the error it answered.
   /// </summary>
   public sealed class MethodResult
   {
      private MethodResult(IDataValue output, ErrorValue error)
      {
         Output = output;
         Error = error;
      }

      public static MethodResult NewResult(IDataValue output)
      {
         return new MethodResult(output, null);
      }

      public static MethodResult NewErrorResult(ErrorValue error)
      {
         if (error == null) {
            throw new ArgumentNullException("error");
         }
         return new MethodResult(null, error);
      }

      public bool Success
      {
         get { return Error == null; }
      }

      public IDataValue Output { get; private set; }

      public ErrorValue Error { get; private set; }
   }

   /// <summary>
   /// Something that runs operations: a remote endpoint reached through a protocol connection.
   /// </summary>
   public interface IApiProvider
   {
      /// <summary>
      /// Runs the operation with the given input. Progress notifications reach the handler before the
      /// task completes.
      /// </summary>
      Task<MethodResult> InvokeAsync(string serviceId, string operationId, IDataValue input,
                                     ExecutionContext ctx, Action<IDataValue> progressHandle);
   }

   #region Introspection data

   /// <summary>What a provider says about itself: its id and a checksum of its services.</summary>
   public sealed class ProviderDefinition
   {
      public ProviderDefinition(string identifier, string checksum)
      {
         Identifier = identifier;
         Checksum = checksum;
      }

      public string Identifier { get; private set; }

      public string Checksum { get; private set; }
   }

   /// <summary>A service and the operations it has.</summary>
   public sealed class InterfaceDefinition
   {
      public InterfaceDefinition(InterfaceIdentifier identifier, ISet<MethodIdentifier> methodIdentifiers)
      {
         Identifier = identifier;
         MethodIdentifiers = methodIdentifiers;
      }

      public InterfaceIdentifier Identifier { get; private set; }

      public ISet<MethodIdentifier> MethodIdentifiers { get; private set; }
   }

   /// <summary>An operation with the definitions of its input and output.</summary>
   public sealed class MethodDefinition
   {
      public MethodDefinition(MethodIdentifier identifier, DataDefinition input, DataDefinition output)
      {
         Identifier = identifier;
         InputDefinition = input;
         OutputDefinition = output;
      }

      public MethodIdentifier Identifier { get; private set; }

      public DataDefinition InputDefinition { get; private set; }

      public DataDefinition OutputDefinition { get; private set; }
   }

   #endregion
}
