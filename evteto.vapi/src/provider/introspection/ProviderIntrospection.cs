using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.bindings;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std.errors;
using evteto.vapi.std;

namespace evteto.vapi.provider.introspection
{
    /// <summary>
    /// Implementation of the <c>IApiIntrospectionStub</c> interface. This
  /// implementation relies on a local wrapped <c>com.evteto.vapi.ApiProvider</c>
  /// instance to answer the various API introspection queries.
    /// </summary>
    internal sealed class ApiIntrospectionStubImpl : IApiIntrospectionStub
    {
        private readonly IApiProvider provider;

        /// <summary>
    /// Constructor
    /// </summary>
    /// 
    /// <param name="provider">
    /// API provider to use to answer the various API queries
    /// </param>
        public ApiIntrospectionStubImpl(IApiProvider provider)
        {
            this.provider = provider;
        }

        /// <summary>
    /// Get the API provider details
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API provider definition
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        async public Task<ProviderDefinition> GetDefinitionAsync(ExecutionContext execContext,
                                                                 Action<IDataValue> progressHandle)
        {
            if (execContext == null)
            {
                throw new ArgumentNullException("execContext");
            }
            if (progressHandle == null)
            {
                throw new ArgumentNullException("progressHandle");
            }

            // Provider introspection takes no parameters, so the empty input from
            // CreateMethodInput is sent unchanged.
            var methodId = IntrospectionDataFactory.PROVIDER_GET_METHOD_ID;
            var input = IntrospectionDataFactory.CreateMethodInput();

            var result = await provider.InvokeAsync(methodId.InterfaceId.Name,
                                                    methodId.MethodName,
                                                    input,
                                                    execContext,
                                                    progressHandle);
            // A failed result carries its ErrorValue in Error; it is wrapped so callers see a .NET
            // exception rather than a result object.
            if (!result.Success)
            {
                throw new ErrorValueException(result.Error);
            }

            // Output is read only after Success is checked, so the conversion never runs on a
            // failed result.
            var retval = IntrospectionDataFactory.FromProviderInfo(result.Output);

            return retval;
        }

        /// <summary>
    /// Get the API service identifiers
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API service identifiers
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        async public Task<ISet<InterfaceIdentifier>> GetInterfaceIdentifiersAsync(ExecutionContext execContext,
                                                                                   Action<IDataValue> progressHandle)
        {
            if (execContext == null)
            {
                throw new ArgumentNullException("execContext");
            }
            if (progressHandle == null)
            {
                throw new ArgumentNullException("progressHandle");
            }

            // Like the provider query, the service list query needs no input fields.
            var methodId = IntrospectionDataFactory.SERVICE_LIST_METHOD_ID;
            var input = IntrospectionDataFactory.CreateMethodInput();

            var result = await provider.InvokeAsync(methodId.InterfaceId.Name,
                                                    methodId.MethodName,
                                                    input,
                                                    execContext,
                                                    progressHandle);
            if (!result.Success)
            {
                throw new ErrorValueException(result.Error);
            }

            var retval = IntrospectionDataFactory.FromServiceIdList(result.Output);

            return retval;
        }

        /// <summary>
    /// Get the details of an API service. If the requested identifier is
    /// not found, <c>null</c> is returned.
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="interfaceId">API service identifier</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API service definition
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>interfaceId</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        async public Task<InterfaceDefinition> GetInterfaceAsync(ExecutionContext execContext,
                                                                 InterfaceIdentifier interfaceId,
                                                                 Action<IDataValue> progressHandle)
        {
            if (execContext == null)
            {
                throw new ArgumentNullException("execContext");
            }
            if (interfaceId == null)
            {
                throw new ArgumentNullException("interfaceId");
            }
            if (progressHandle == null)
            {
                throw new ArgumentNullException("progressHandle");
            }

            var methodId = IntrospectionDataFactory.SERVICE_GET_METHOD_ID;
            var input = IntrospectionDataFactory.CreateMethodInput();
            // The service is looked up by its name string, not by the identifier object, because
            // the input is a data value.
            input.SetField(IntrospectionDataFactory.SERVICE_GET_METHOD_ID_PARAM, interfaceId.Name);

            var result = await provider.InvokeAsync(methodId.InterfaceId.Name,
                                                    methodId.MethodName,
                                                    input,
                                                    execContext,
                                                    progressHandle);
            if (!result.Success)
            {
                // NOT_FOUND is matched case-insensitively and turned into a null return, as the
                // summary promises; every other error name still throws.
                if (StandardDataFactory.NOT_FOUND.Equals(result.Error.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return null;
                }
                throw new ErrorValueException(result.Error);
            }

            // The requested interfaceId is passed along so the returned definition is keyed by
            // what the caller asked for.
            var retval = IntrospectionDataFactory.FromServiceInfo(result.Output, interfaceId);

            return retval;
        }


        /// <summary>
    /// Get the details of an API method. If the requested identifier is
    /// not found, <c>null</c> is returned.
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="methodId">API method identifier</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API method definition
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>methodId</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        async public Task<MethodDefinition> GetMethodAsync(ExecutionContext execContext,
                                                           MethodIdentifier methodId,
                                                           Action<IDataValue> progressHandle)
        {
            if (execContext == null)
            {
                throw new ArgumentNullException("execContext");
            }
            if (methodId == null)
            {
                throw new ArgumentNullException("methodId");
            }
            if (progressHandle == null)
            {
                throw new ArgumentNullException("progressHandle");
            }

            var opMethodId = IntrospectionDataFactory.OPERATION_GET_METHOD_ID;
            var input = IntrospectionDataFactory.CreateMethodInput();
            // An operation is addressed by two fields, the service name and the method name, both
            // taken from methodId; a methodId whose InterfaceId is null fails here with a
            // NullReferenceException, not an ArgumentNullException.
            input.SetField(IntrospectionDataFactory.OPERATION_GET_METHOD_SERVICE_ID_PARAM,
                           methodId.InterfaceId.Name);
            input.SetField(IntrospectionDataFactory.OPERATION_GET_METHOD_OPERATION_ID_PARAM,
                           methodId.MethodName);

            // opMethodId names the introspection operation being called; methodId names the method
            // being described. Swapping them would query the wrong target.
            var result = await provider.InvokeAsync(opMethodId.InterfaceId.Name,
                                                    opMethodId.MethodName,
                                                    input,
                                                    execContext,
                                                    progressHandle);
            if (!result.Success)
            {
                // Same NOT_FOUND rule as GetInterfaceAsync: an unknown method gives null, not an
                // exception.
                if (StandardDataFactory.NOT_FOUND.Equals(result.Error.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return null;
                }
                throw new ErrorValueException(result.Error);
            }

            var retval = IntrospectionDataFactory.FromOperationInfo(result.Output, methodId);

            return retval;
        }

        /// <summary>
    /// Get the details of an API provider
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API provider definition
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        public ProviderDefinition GetDefinition(ExecutionContext execContext,
                                                Action<IDataValue> progressHandle)
        {
            Task<ProviderDefinition> task = GetDefinitionAsync(execContext, progressHandle);
            // Result blocks until the call completes and wraps any thrown exception,
            // ErrorValueException included, in an AggregateException. Calling this from a thread
            // with a synchronization context can deadlock if the awaited call resumes on that
            // context.
            return task.Result;
        }

        /// <summary>
    /// Get the API service identifiers
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API service identifiers
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        public ISet<InterfaceIdentifier> GetInterfaceIdentifiers(ExecutionContext execContext,
                                                                 Action<IDataValue> progressHandle)
        {
            Task<ISet<InterfaceIdentifier>> task = GetInterfaceIdentifiersAsync(execContext, progressHandle);
            // Blocks like GetDefinition; failures arrive wrapped in an AggregateException.
            return task.Result;
        }

        /// <summary>
    /// Get the details of an API service. If the requested identifier is
    /// not found, <c>null</c> is returned.
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="interfaceId">API service identifier</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API service definition
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>interfaceId</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        public InterfaceDefinition GetInterface(ExecutionContext execContext,
                                                InterfaceIdentifier interfaceId,
                                                Action<IDataValue> progressHandle)
        {
            Task<InterfaceDefinition> task = GetInterfaceAsync(execContext, interfaceId, progressHandle);
            // Blocks like GetDefinition; a NOT_FOUND still comes back as null, not as an
            // exception.
            return task.Result;
        }


        /// <summary>
    /// Get the details of an API method. If the requested identifier is
    /// not found, <c>null</c> is returned.
    /// </summary>
    /// 
    /// <param name="execContext">Execution context</param>
    /// <param name="methodId">API method identifier</param>
    /// <param name="progressHandle">Operation progress</param>
    /// 
    /// <returns>
    /// API method definition
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// if <c>execContext</c> is null.
    /// if <c>methodId</c> is null.
    /// if <c>progressHandle</c> is null.
    /// </exception>
        public MethodDefinition GetMethod(ExecutionContext execContext,
                                          MethodIdentifier methodId,
                                          Action<IDataValue> progressHandle)
        {
            Task<MethodDefinition> task = GetMethodAsync(execContext, methodId, progressHandle);
            // Blocks like GetDefinition; a NOT_FOUND still comes back as null.
            return task.Result;
        }

        /// <summary>
    /// Get the API provider details
    /// </summary>
    /// 
    /// <returns>
    /// API provider definition
    /// </returns>
        public ProviderDefinition GetDefinition()
        {
            // A fresh ExecutionContext and a no-op progress handler meet the non-null checks for
            // callers with no context of their own.
            return GetDefinition(new ExecutionContext(), progressDataValue => { return; });
        }

        /// <summary>
    /// Get the API service identifiers
    /// </summary>
    /// 
    /// <returns>
    /// API service identifiers
    /// </returns>
        public ISet<InterfaceIdentifier> GetInterfaceIdentifiers()
        {
            // Default context and an empty progress handler, as in GetDefinition().
            return GetInterfaceIdentifiers(new ExecutionContext(), progressDataValue => { return; });
        }

        /// <summary>
    /// Get the details of an API service. If the requested identifier is
    /// not found, <c>null</c> is returned.
    /// </summary>
    /// 
    /// <param name="interfaceId">API service identifier</param>
    /// 
    /// <returns>
    /// API service definition
    /// </returns>
        public InterfaceDefinition GetInterface(InterfaceIdentifier interfaceId)
        {
            // Default context and an empty progress handler; interfaceId is still checked for null
            // downstream.
            return GetInterface(new ExecutionContext(), interfaceId, progressDataValue => { return; });
        }

        /// <summary>
    /// Get the details of an API method. If the requested identifier is
    /// not found, <c>null</c> is returned.
    /// </summary>
    /// 
    /// <param name="methodId">API method identifier</param>
    /// 
    /// <returns>
    /// API method definition
    /// </returns>
        public MethodDefinition GetMethod(MethodIdentifier methodId)
        {
            // Default context and an empty progress handler; methodId is still checked for null
            // downstream.
            return GetMethod(new ExecutionContext(), methodId, progressDataValue => { return; });
        }
    }

    /// <summary>
  /// An ErrorValueException wraps an <c>ErrorValue</c> instance into a .NET
  /// exception.
    /// </summary>
    public class ErrorValueException : Exception
    {
        /// <summary>
    /// <c>ErrorValue</c> instance wrapped by this exception.
    /// </summary>
        public ErrorValue ErrorValue
        {
            get;
            private set;
        }

        /// <summary>
    /// Constructor
    /// </summary>
    /// 
    /// <param name="errorValue">Error value</param>
    /// <exception cref="ArgumentNullException">
    /// If <c>errorValue</c> is <c>null</c>.
    /// </exception>
        public ErrorValueException(ErrorValue errorValue)
        {
            // A null is refused so that ToString can always delegate to ErrorValue.
            if (errorValue == null)
            {
                throw new ArgumentNullException("errorValue");
            }
            ErrorValue = errorValue;
        }

        /// <summary>
    /// Get the string representation of this object.
    /// </summary>
    /// 
    /// <returns>
    /// String representation of this object.
    /// </returns>
        public override string ToString()
        {
            // The text comes wholly from the wrapped ErrorValue, not from the base Exception
            // message.
            return ErrorValue.ToString();
        }
    }

    /// <summary>
  /// IntrospectionException defines an error encountered by the API
  /// introspection client.
    /// </summary>
    public sealed class IntrospectionException : CoreException
    {
        /// <summary>
    /// Constructor
    /// </summary>
    /// 
    /// <param name="message">All the necessary information can be extracted out of the error.</param>
    /// <param name="cause">exception</param>
        public IntrospectionException(Message message, Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>
    /// Constructor
    /// </summary>
    /// 
    /// <param name="message">All the necessary information can be extracted out of the error message.</param>
        public IntrospectionException(Message message)
            : this(message, null)
        {
        }

        /// <summary>
    /// Constructor taking the message id and a set of arguments.
    /// 
    /// The localizable message is constructed using the message module. The
    /// message is localized before being embedded within the error object.
    /// </summary>
    /// 
    /// <param name="messageId">Static error message id.</param>
    /// <param name="args">arguments to pass to LocalizableMessage</param>
        public IntrospectionException(string messageId, params string[] args)
            : base(messageId, args)
        {
        }
    }
}
