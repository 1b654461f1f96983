// The rules the vAPI jobs rest on: the data-value JSON encoding both ways, the mapping of error replies, and
// validation failures before a request leaves the client.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using evteto.content;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using ExecutionContext = evteto.vapi.core.ExecutionContext;
using evteto.vapi.data;
using evteto.vapi.protocol;
using evteto.vapi.protocol.common.json;
using evteto.vapi.security;
using evteto.vapi.std.errors;
using StandIn.Servers;
using Xunit;
using Data = evteto.cis.data;

namespace EvteTo.VimAutomation.Tests.Vapi
{
   public sealed class VapiRuleTests
   {
      /// <summary>
      /// Builds one operation-input struct with a field of every data value kind, including nested
      /// struct, error, optional and void values.
      /// </summary>
      private static StructValue EveryDataType()
      {
         var nested = new StructValue("nested");
         nested.SetField("n", new IntegerValue(-7));
         // An error value needs its messages field, here an empty list.
         var error = new ErrorValue("com.evteto.vapi.std.errors.not_found");
         error.SetField("messages", new ListValue());
         var list = new ListValue();
         list.Add(new StringValue("a"));
         list.Add(BooleanValue.Instance(false));
         var value = new StructValue("operation-input");
         value.SetField("integer", new IntegerValue(42));
         value.SetField("double", new DoubleValue(1234.5));
         value.SetField("boolean", BooleanValue.Instance(true));
         value.SetField("string", new StringValue("x\"y"));
         value.SetField("binary", new BlobValue(new byte[] { 1, 2, 3 }));
         value.SetField("secret", new SecretValue("s3cret".ToCharArray()));
         value.SetField("set", new OptionalValue(new IntegerValue(1)));
         // An OptionalValue without a value stands for an unset field.
         value.SetField("unset", new OptionalValue());
         value.SetField("list", list);
         value.SetField("structure", nested);
         value.SetField("error", error);
         value.SetField("void", VoidValue.Instance);
         return value;
      }

      [Fact]
      public void DataValuesAreWrittenAsTaggedJsonInAnyCulture()
      {
         // The culture is restored in finally so later tests on this thread keep their own
         // culture.
         var saved = Thread.CurrentThread.CurrentCulture;
         // Comma decimals and '.' as the time separator.
         Thread.CurrentThread.CurrentCulture = new CultureInfo("fi-FI");
         string text;
         IDataValue time;
         try {
            // Request id "1" for service "svc" and operation "op".
            var request = new JsonApiRequest("1", new JsonInvokeRequestParams("svc", "op", new ExecutionContext(), EveryDataType()));
            text = new JsonMsgSerializer2().SerializeAsString(request);
            // The +2h offset is normalised to UTC: 14:08:56.235+02:00 becomes 12:08:56.235Z.
            time = BindingsUtil.ToDataValue(new DateTimeOffset(2001, 7, 4, 14, 8, 56, 235, TimeSpan.FromHours(2)), new DateTimeType());
         } finally {
            Thread.CurrentThread.CurrentCulture = saved;
         }
         // Doubles are written in exponent form with a dot, so 1234.5 becomes 1.2345E3 despite the
         // comma-decimal culture.
         Assert.Contains("\"double\":1.2345E3", text);
         Assert.Equal(new StringValue("2001-07-04T12:08:56.235Z"), time);
         // A structure is tagged with STRUCTURE and then keyed by its name, here operation-input.
         var input = JsonDocument.Parse(text).RootElement.GetProperty("params").GetProperty("input")
            .GetProperty("STRUCTURE").GetProperty("operation-input");
         Assert.Equal(42, input.GetProperty("integer").GetInt64());
         Assert.True(input.GetProperty("boolean").GetBoolean());
         Assert.Equal("x\"y", input.GetProperty("string").GetString());
         // Binary is tagged BINARY and Base64-encoded, so bytes 1, 2, 3 become "AQID".
         Assert.Equal("AQID", input.GetProperty("binary").GetProperty("BINARY").GetString());
         Assert.Equal("s3cret", input.GetProperty("secret").GetProperty("SECRET").GetString());
         // OPTIONAL wraps the value when set and holds null when unset.
         Assert.Equal(1, input.GetProperty("set").GetProperty("OPTIONAL").GetInt32());
         Assert.Equal(JsonValueKind.Null, input.GetProperty("unset").GetProperty("OPTIONAL").ValueKind);
         // Lists are plain JSON arrays and their primitive elements carry no tag.
         Assert.Equal("[\"a\",false]", input.GetProperty("list").GetRawText());
         Assert.Equal(-7, input.GetProperty("structure").GetProperty("STRUCTURE").GetProperty("nested").GetProperty("n").GetInt32());
         Assert.True(input.GetProperty("error").GetProperty("ERROR").TryGetProperty("com.evteto.vapi.std.errors.not_found", out _));
         // Void is written as bare JSON null.
         Assert.Equal(JsonValueKind.Null, input.GetProperty("void").ValueKind);
      }

      [Fact]
      public void DataValuesAreReadFromTaggedJson()
      {
         // The reply mixes untagged primitives with tagged binary, secret, optional and structure
         // values.
         var json = "{\"jsonrpc\":\"2.0\",\"id\":\"1\",\"result\":{\"output\":{\"STRUCTURE\":{\"out\":{" +
            "\"integer\":42,\"long\":9000000000,\"double\":1.5E0,\"fraction\":0.25,\"boolean\":true,\"string\":\"x\"," +
            "\"binary\":{\"BINARY\":\"AQID\"},\"secret\":{\"SECRET\":\"s\"},\"set\":{\"OPTIONAL\":\"v\"}," +
            "\"unset\":{\"OPTIONAL\":null},\"list\":[1,\"a\"],\"structure\":{\"STRUCTURE\":{\"in\":{\"n\":-1}}}}}}}}";
         var response = (JsonApiResponse)new JsonMsgDeserializer2().ResponseDeserialize(json);
         var output = (StructValue)response.Result.Output;
         Assert.Equal("out", output.Name);
         Assert.Equal(new IntegerValue(42), output.GetFieldValue("integer"));
         // 9000000000 does not fit in 32 bits yet still reads as an IntegerValue.
         Assert.Equal(new IntegerValue(9000000000), output.GetFieldValue("long"));
         Assert.Equal(new DoubleValue(1.5), output.GetFieldValue("double"));
         // Both exponent and plain fraction forms read as DoubleValue.
         Assert.Equal(new DoubleValue(0.25), output.GetFieldValue("fraction"));
         Assert.Equal(BooleanValue.Instance(true), output.GetFieldValue("boolean"));
         Assert.Equal(new StringValue("x"), output.GetFieldValue("string"));
         Assert.Equal(new BlobValue(new byte[] { 1, 2, 3 }), output.GetFieldValue("binary"));
         Assert.Equal("s", new string(((SecretValue)output.GetFieldValue("secret")).Value));
         Assert.Equal(new OptionalValue(new StringValue("v")), output.GetFieldValue("set"));
         Assert.False(((OptionalValue)output.GetFieldValue("unset")).IsSet);
         // Mixed list elements keep their kinds, compared here by string form.
         Assert.Equal(new[] { "1", "a" }, ((ListValue)output.GetFieldValue("list")).Select(v => v.ToString()));
         Assert.Equal("in", ((StructValue)output.GetFieldValue("structure")).Name);

         // A null output reads as the shared VoidValue instance, hence Assert.Same.
         var voidReply = (JsonApiResponse)new JsonMsgDeserializer2().ResponseDeserialize("{\"jsonrpc\":\"2.0\",\"id\":\"2\",\"result\":{\"output\":null}}");
         Assert.Same(VoidValue.Instance, voidReply.Result.Output);
         // A JSON-RPC error member comes out as CoreException wrapping JsonInvalidResponse.
         var rpcError = Assert.Throws<evteto.vapi.CoreException>(() => new JsonMsgDeserializer2().ResponseDeserialize(
            "{\"jsonrpc\":\"2.0\",\"id\":\"3\",\"error\":{\"code\":-32601,\"message\":\"Method not found\"}}"));
         Assert.IsType<JsonInvalidResponse>(rpcError.InnerException);
      }

      [Fact]
      public async Task ErrorRepliesArriveAsTheirTypedExceptions()
      {
         // The server takes a free port and is disposed when the block ends.
         using (var server = new VapiServer(0)) {
            server.Start();
            var connection = new ProtocolConnectionFactory().GetInsecureConnection(Protocol.Http, server.Address);
            var config = new StubConfiguration();
            // The stub logs in with the server's user and password through the security context.
            config.SetSecurityContext(new UserPassSecurityContext(server.User, server.Password.ToCharArray()));
            var stub = new PermissionStub(connection.GetApiProvider(), config);

            // An unknown library id fails with NotFound, whose single message names the id.
            var notFound = await Assert.ThrowsAsync<NotFound>(() => stub.ListAsync(VapiStubTests.Library("lib-9")));
            Assert.Contains("lib-9", notFound.GetMessages().Single().GetDefaultMessage());
            // An unknown role name is refused as InvalidArgument.
            await Assert.ThrowsAsync<InvalidArgument>(() =>
               stub.SetAsync(VapiStubTests.Library("lib-1"), VapiStubTests.Permission("x", false, "NoSuchRole")));
            // An error the operation does not declare still maps through the standard errors.
            await Assert.ThrowsAsync<NotFound>(() =>
               stub.RemoveAsync(VapiStubTests.Library("lib-9"), VapiStubTests.Permission("x", false, "Admin").GetPrincipal()));

            var provider = connection.GetApiProvider();
            // Calling an unknown service through the provider yields a failed result instead of an
            // exception.
            var unknown = await provider.InvokeAsync("com.evteto.none", "op", new StructValue("operation-input"),
               new ExecutionContext(null, config.GetSecurityContext()), _ => { });
            Assert.False(unknown.Success);
            // Converting that error with AnyErrorType gives UnresolvedError, since its error name
            // is not a known standard error.
            var mapped = new evteto.vapi.bindings.convert.TypeConverter().ConvertToCSharp<Exception>(unknown.Error, new AnyErrorType());
            Assert.IsType<UnresolvedError>(mapped);
         }
      }

      [Fact]
      public void ValidationRejectsMissingFieldsWrongTypesAndBrokenUnions()
      {
         // The principal field is left out, so validation fails and names it.
         var info = new StructValue("com.evteto.content.permission.info");
         info.SetField("role_id", new StringValue("Admin"));
         info.SetField("propagate", BooleanValue.Instance(true));
         var missing = Assert.Throws<ConstraintValidationException>(() => PermissionDefinitions.info.Value.Validate(info));
         Assert.Contains("principal", missing.Message);

         var wrongType = new StructValue("com.evteto.content.principal_info");
         // An integer where the principal field expects another type fails validation.
         wrongType.SetField("principal", new IntegerValue(1));
         wrongType.SetField("group", BooleanValue.Instance(false));
         Assert.Throws<ConstraintValidationException>(() => evteto.content.StructDefinitions.principalInfo.Value.Validate(wrongType));

         var predicate = new Data.ResourceModelTypes.PropertyPredicate();
         predicate.SetProperty("name");
         predicate.SetOperator(Data.ResourceModelTypes.PropertyPredicate.ComparisonOperator.EQUAL);
         // With the EQUAL operator set, a missing comparable_value fails and the message names it.
         var union = Assert.Throws<ConstraintValidationException>(() => predicate._Validate());
         Assert.Contains("comparable_value", union.Message);
         predicate.SetComparableValue(new StringValue("Gold"));
         // Once comparable_value is set, validation passes.
         predicate._Validate();
         predicate.SetComparableList(new List<IDataValue> { new StringValue("Gold") });
         // Setting comparable_list as well breaks the union, and this fails as CoreException.
         Assert.Throws<evteto.vapi.CoreException>(() => predicate._Validate());
      }

      [Fact]
      public void DeepVisitorWalksASelfReferencingStructureOnce()
      {
         // The next field refers back to node by name, making the definition self-referencing.
         var next = new StructRefDefinition("node");
         var node = new StructDefinition("node", new[] { new KeyValuePair<string, DataDefinition>("next", new OptionalDefinition(next)) });
         // Resolving links the reference to node itself, as the first assertion checks.
         StructRefDefinition.ResolveReferences(node);

         var visitor = new StructCountingVisitor();
         node.Accept(visitor);

         Assert.Same(node, next.TargetStructDefinition);
         // Only one StructDefinition exists, so the two visits are node itself and node again
         // reached through next; the walk then stops instead of recursing forever.
         Assert.Equal(2, visitor.Structures);
      }

      private sealed class StructCountingVisitor : evteto.vapi.data.impl.DeepDefinitionVisitor
      {
         public int Structures { get; private set; }

         /// <summary>
         /// Counts first, then calls the base visit so the deep walk continues into the fields.
         /// </summary>
         public override void Visit(StructDefinition def)
         {
            Structures++;
            base.Visit(def);
         }
      }
   }
}
