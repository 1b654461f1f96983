/*
 * Defines how a caller asks a provider about itself and how a provider is wrapped so it also
 * answers those questions. The introspection interface offers three forms of each question:
 * asynchronous with an execution context and progress handler, synchronous with the same
 * arguments, and synchronous with no context. ApiProviderStubImpl forwards every invocation
 * unchanged to the wrapped provider and builds its introspection object over that same provider in
 * the constructor, so both reach one endpoint.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.data;
using evteto.vapi.provider.introspection;

namespace evteto.vapi.core
{
   /// <summary>
   /// Asks a provider what it offers (the standard introspection services).
   /// </summary>
   public interface IApiIntrospectionStub
   {
      /// <summary>
      /// Asynchronous forms: the context and progress handler go with the request.
      /// </summary>
      Task<ProviderDefinition> GetDefinitionAsync(ExecutionContext execContext, Action<IDataValue> progressHandle);
      Task<ISet<InterfaceIdentifier>> GetInterfaceIdentifiersAsync(ExecutionContext execContext, Action<IDataValue> progressHandle);
      Task<InterfaceDefinition> GetInterfaceAsync(ExecutionContext execContext, InterfaceIdentifier interfaceId, Action<IDataValue> progressHandle);
      Task<MethodDefinition> GetMethodAsync(ExecutionContext execContext, MethodIdentifier methodId, Action<IDataValue> progressHandle);
      ProviderDefinition GetDefinition(ExecutionContext execContext, Action<IDataValue> progressHandle);
      ISet<InterfaceIdentifier> GetInterfaceIdentifiers(ExecutionContext execContext, Action<IDataValue> progressHandle);
      InterfaceDefinition GetInterface(ExecutionContext execContext, InterfaceIdentifier interfaceId, Action<IDataValue> progressHandle);
      MethodDefinition GetMethod(ExecutionContext execContext, MethodIdentifier methodId, Action<IDataValue> progressHandle);
      /// <summary>
      /// Argument-free forms take neither a context nor a progress handler.
      /// </summary>
      ProviderDefinition GetDefinition();
      ISet<InterfaceIdentifier> GetInterfaceIdentifiers();
      InterfaceDefinition GetInterface(InterfaceIdentifier interfaceId);
      MethodDefinition GetMethod(MethodIdentifier methodId);
   }

   /// <summary>
   /// A provider that also answers introspection.
   /// </summary>
   public interface IApiProviderStub : IApiProvider
   {
      IApiIntrospectionStub Introspection { get; }
   }

   /// <summary>
   /// Runs operations on the given provider and introspects it through the standard services.
   /// </summary>
   public sealed class ApiProviderStubImpl : IApiProviderStub
   {
      /// <summary>
      /// The wrapped provider; the constructor rejects null, so it is never null afterwards.
      /// </summary>
      private readonly IApiProvider _provider;

      public ApiProviderStubImpl(IApiProvider provider)
      {
         if (provider == null) {
            throw new ArgumentNullException("provider");
         }
         _provider = provider;
         // Built from the same provider, so introspection questions and ordinary operations reach
         // one endpoint.
         Introspection = new ApiIntrospectionStubImpl(provider);
      }

      /// <summary>
      /// Set once in the constructor and not replaced afterwards.
      /// </summary>
      public IApiIntrospectionStub Introspection { get; private set; }

      public Task<MethodResult> InvokeAsync(string serviceId, string operationId, IDataValue input,
                                            ExecutionContext ctx, Action<IDataValue> progressHandle)
      {
         // Pure pass-through: the result, progress notifications and any exception come from the
         // wrapped provider.
         return _provider.InvokeAsync(serviceId, operationId, input, ctx, progressHandle);
      }
   }
}
