/*
 * Translates between the data model and the introspection services. It holds the fixed identifiers
 * of the four introspection operations and the input field names they take, and it creates a fresh
 * input structure. It then turns each operation's output into a definition object. The conversions
 * cast the output to the expected shapes, so output of another shape throws InvalidCastException.
 * A service output without an "operations" field throws CoreException from GetFieldValue.
 */
using System.Collections.Generic;
using evteto.vapi.core;
using evteto.vapi.data;

namespace evteto.vapi.provider.introspection
{
   /// <summary>
   /// Inputs and outputs of the standard introspection services: provider "get" (id, checksum),
   /// service "list" (service ids) and "get" (operation names), operation "get".
   /// </summary>
   internal static class IntrospectionDataFactory
   {
      /// <summary>
      /// Each identifier pairs a service id from IntrospectionConstants with an operation name.
      /// </summary>
      public static readonly MethodIdentifier PROVIDER_GET_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.PROVIDER_INTROSPECTION_SERVICE_ID, "get");
      public static readonly MethodIdentifier SERVICE_LIST_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.SERVICE_INTROSPECTION_SERVICE_ID, "list");
      public static readonly MethodIdentifier SERVICE_GET_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.SERVICE_INTROSPECTION_SERVICE_ID, "get");
      public static readonly MethodIdentifier OPERATION_GET_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.OPERATION_INTROSPECTION_SERVICE_ID, "get");

      /// <summary>
      /// These names are the fields callers set on the structure from CreateMethodInput.
      /// </summary>
      public static readonly string SERVICE_GET_METHOD_ID_PARAM = "id";
      public static readonly string OPERATION_GET_METHOD_SERVICE_ID_PARAM = "service_id";
      public static readonly string OPERATION_GET_METHOD_OPERATION_ID_PARAM = "operation_id";

      private static readonly string INPUT_STRUCT_NAME = "operation-input";

      /// <summary>
      /// Returns a new structure on each call, so callers can set fields without affecting one
      /// another.
      /// </summary>
      public static StructValue CreateMethodInput()
      {
         return new StructValue(INPUT_STRUCT_NAME);
      }

      public static ProviderDefinition FromProviderInfo(IDataValue output)
      {
         var info = (StructValue)output;
         // A missing id or checksum becomes null, not an exception.
         return new ProviderDefinition(GetString(info, "id"), GetString(info, "checksum"));
      }

      public static ISet<InterfaceIdentifier> FromServiceIdList(IDataValue output)
      {
         var result = new HashSet<InterfaceIdentifier>();
         // Each list element must be a StringValue. Duplicate names collapse, because
         // InterfaceIdentifier equality is by name.
         foreach (var id in (ListValue)output) {
            result.Add(new InterfaceIdentifier(((StringValue)id).Value));
         }
         return result;
      }

      public static InterfaceDefinition FromServiceInfo(IDataValue output, InterfaceIdentifier interfaceId)
      {
         var info = (StructValue)output;
         var methods = new HashSet<MethodIdentifier>();
         // Every operation name is paired with the interfaceId passed in, not with an id read from
         // the output.
         foreach (var name in (ListValue)info.GetFieldValue("operations")) {
            methods.Add(new MethodIdentifier(interfaceId, ((StringValue)name).Value));
         }
         return new InterfaceDefinition(interfaceId, methods);
      }

      public static MethodDefinition FromOperationInfo(IDataValue output, MethodIdentifier methodId)
      {
         // The data definitions of the wire are not read back; the operation is known to exist.
         return new MethodDefinition(methodId, null, null);
      }

      private static string GetString(StructValue info, string field)
      {
         // A present field that is not a StringValue throws InvalidCastException.
         return info.HasField(field) ? ((StringValue)info.GetFieldValue(field)).Value : null;
      }
   }
}
