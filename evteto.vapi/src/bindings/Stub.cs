using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.inner.bindings;
using evteto.vapi.std;
using ExecutionContext = evteto.vapi.core.ExecutionContext;

namespace evteto.vapi.bindings
{
    /**
    * Performs API invocation and response handling.
    */
    public class Stub
    {
        static Logger logger = Logger.GetLogger(typeof(Stub));
        /**
         * {@link InterfaceIdentifier} instance associated with the interface this
         * stub represents.
         */
        protected readonly InterfaceIdentifier interfaceId;

        /**
         * {@link IApiProvider} instance representing the remote VAPI API
         * provider.
         */
        protected readonly IApiProvider apiProvider;

        /**
         * {@link ITypeConverter} instance to be used for performing type
         * conversion between C# and generic the dynamic VAPI Value based types.
         */
        protected readonly ITypeConverter converter;

        /**
         * Holds {@link ExecutionContext.SecurityContext} instance to be
         * passed for method invocation.
         */
        protected readonly ExecutionContext.SecurityContext securityContext;

        public Stub(IApiProvider apiProvider, InterfaceIdentifier interfaceId,
             IStubConfiguration config)
        {
            if (apiProvider == null) {
                throw new ArgumentNullException("apiProvider");
            }
            if (interfaceId == null) {
                throw new ArgumentNullException("interfaceId");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            this.apiProvider = apiProvider;
            this.interfaceId = interfaceId;
            this.converter = CreateTypeConverter(config.GetErrorTypes());
            this.securityContext = config.GetSecurityContext();
        }

        /**
        * Returns the result of the remote VAPI operation. The output value is
        * dynamically typed, and this method will convert the dynamic output
        * value to the C# type specified by the operation definition. Any errors
        * will be thrown from this method.
        *
        * @param methodId operation method identifier.
        * @param structValueBuilder dynamically typed operation input parameter set.
        * @param inputType operation input parameter {@link StructType}.
        * @param outputType operation output parameter {@link IType}.
        * @param errorTypes {@link IType} corresponding to the declared
        *                    errors in the operation.
        * @param invocationConfig {@link InvocationConfig} instance providing the
        *                          API invocation configuration.
        * @param progressHandle action to be performed when a progress notification
        *                        arrives.
        * @return {@link R} operation result converted to C# instance.
        * @throws Exception if any error is reported by the operation,
        *             including errors declared in the VAPI IDL, as well as runtime
        *             errors
        */
        protected R InvokeMethod<R>(MethodIdentifier methodId,
              StructValueBuilder structValueBuilder, StructType inputType,
              IType outputType, IEnumerable<IType> errorTypes, InvocationConfig invocationConfig,
              Action<Progress> progressHandle)
        {
            // The synchronous form blocks on the async call; errors come back from Result wrapped
            // in AggregateException.
            var future = InvokeMethodAsync<R>(methodId, structValueBuilder, inputType,
                    outputType, errorTypes, invocationConfig, progressHandle);
            try
            {
                var result = future.Result;
                  return result;
            }
            catch (ThreadInterruptedException ex)
            {
                // The interrupt flag is set again before the exception is rethrown, so callers can
                // still see the interrupt.
                Thread.CurrentThread.Interrupt();
                // throw ex resets the stack trace to this point.
                throw ex;
            }
        }

        /**
        * Asynchronously invoke a VAPI method and return the result of the remote
        * VAPI operation. The output value is dynamically typed, and this method
        * will convert the dynamic output value to the C# type specified by the
        * operation definition. Any errors will be thrown from this method.
        *
        * @param methodId operation method identifier.
        * @param structValueBuilder dynamically typed operation input parameter set.
        * @param inputType operation input parameter {@link StructType}.
        * @param outputType operation output parameter {@link IType}.
        * @param errorTypes {@link IType} corresponding to the declared
        *                    errors in the operation.
        * @param invocationConfig {@link InvocationConfig} instance providing the
        *    API invocation configuration
        * @param progressHandle action to be performed when a progress notification
        *                        arrives.
        * @return {@link Future} operation result converted to C# instance.
        * @throws Exception if any error is reported by the operation,
        *             including errors declared in the VAPI IDL, as well as runtime
        *             errors
        */
        protected async Task<R> InvokeMethodAsync<R>(MethodIdentifier methodId,
                StructValueBuilder structValueBuilder, StructType inputType,
                IType outputType, IEnumerable<IType> errorTypes,
                InvocationConfig invocationConfig,
                Action<Progress> progressHandle)
        {
            /*
             * Create input argument map
             */
            StructValue methodInput = null;
            try
            {
                // Building the input and validating it share one handler, so both conversion
                // errors and schema errors are translated the same way before any remote call.
                methodInput = structValueBuilder.StructValue;
                ValidateInput(inputType, methodInput);
            }
            catch (Exception ex)
            {
                throw BindingsExceptionTranslator.Translate(ex);
            }

            try
            {
                // Progress values are logged and converted even with no handler; errors in
                // conversion or in the caller's handler are translated and thrown back into the
                // provider's callback.
                Action<IDataValue> progressHandler = progressDataValue =>
                {
                    try
                    {
                        logger.Debug("Progress value: " + progressDataValue);
                        var progress = ProgressConverter.FromValue(progressDataValue);
                        if (progressHandle != null)
                        {
                            progressHandle(progress);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw BindingsExceptionTranslator.Translate(ex);
                    }
                };

                // Each call gets a new execution context with its own opId.
                var result = await apiProvider.InvokeAsync(methodId.InterfaceId.Name,
                      methodId.MethodName, methodInput, GetExecutionContext(invocationConfig), progressHandler);

                if (result.Success)
                {
                    if (outputType is VoidType)
                    {
                        // Void operations return default(R) and ignore any output value.
                        return default(R);
                    }
                    else
                    {
                        return converter.ConvertToCSharp<R>(result.Output, outputType);
                    }
                }
                else
                {
                    // The reply error is matched by name against the declared errors; unmatched or
                    // undeclared errors fall back to AnyErrorType.
                    var error = ResolveErrorType(result.Error, errorTypes);
                    // Use AnyError as the default error type
                    if (error == null)
                    {
                        error = new AnyErrorType();
                    }
                    Exception jex =
                       converter.ConvertToCSharp<Exception>(result.Error, error);
                    // The typed error is thrown inside the try and passes through the translator
                    // below before reaching the caller.
                    throw jex;
                }
            }
            catch (Exception ex)
            {
                throw BindingsExceptionTranslator.Translate(ex);
            }
        }

        /**
        *  This method validates incoming method parameters against the
        *  corresponding type
        *
        * @param value is the incoming method parameter
        * @param type is the corresponding type
        * @throws Exception
        */
        private void ValidateInput(StructType type, StructValue value)
        {
            type.Validate(value);
        }

        private ErrorType ResolveErrorType(ErrorValue error, IEnumerable<IType> types)
        {
            if (error != null && types != null)
            {
                var errorName = error.Name;
                foreach (var t in types)
                {
                    // Every declared error type must be a TypeReference that resolves to an
                    // ErrorType; anything else throws a NullReferenceException.
                    var e = (t as TypeReference).Resolve() as ErrorType;
                    if (errorName.Equals(e.Name))
                    {
                        return e;
                    }
                }
            }
            return null;
        }

        private ExecutionContext GetExecutionContext(InvocationConfig invocationConfig)
        {
            return new ExecutionContext(GetApplicationData(invocationConfig), GetSecurityContext(invocationConfig));
        }

        private ExecutionContext.SecurityContext GetSecurityContext(InvocationConfig invocationConfig)
        {
            // A security context set on the per-call config wins over the stub-wide one from
            // configuration, which may itself be null.
            if(invocationConfig != null && invocationConfig.ExecutionContext != null &&
                  invocationConfig.ExecutionContext.ExecSecurityContext != null)
            {
                return invocationConfig.ExecutionContext.ExecSecurityContext;
            }
            return this.securityContext;
        }

        private static ExecutionContext.ApplicationData GetApplicationData(InvocationConfig invocationConfig)
        {
            // A new GUID opId is made for every call, before the caller's data is merged in.
            var opId = Guid.NewGuid().ToString();
            var applicationContext = new Dictionary<string, string>();
            applicationContext.Add("opId", opId);
            if(invocationConfig != null && invocationConfig.ExecutionContext != null &&
                  invocationConfig.ExecutionContext.ExecApplicationData != null)
            {
                var wireData = invocationConfig.ExecutionContext.ExecApplicationData.WireData;
                foreach(KeyValuePair<string, string> entry in wireData)
                {
                    // An "opId" key in the caller's wire data replaces the generated id.
                    applicationContext[entry.Key] = entry.Value;
                }
            }
            return new ExecutionContext.ApplicationData(applicationContext);
        }

        /**
        * Creates the type converter to be used for converting the vAPI operation parameters
        * and output into the corresponding C# typewise bindings.
        *
        * @param errorTypes the {@link ErrorType} corresponding to the
        *                    operation declared errors.
        * @return the fully configured Converter instance.
        */
        private static ITypeConverter CreateTypeConverter(ISet<ErrorType> errorTypes)
        {
            // Collects the standard errors as well as operation specific errors, if any.
            var errors = new Dictionary<String, StructType>();
            // Standard errors are loaded first; a configured error with the same name makes Add
            // throw.
            foreach(var entry in DictionaryBasedNameToITypeResolver.STANDARD_ERRORS)
            {
                errors.Add(entry.Key, entry.Value);
            }
            if (errorTypes != null)
            {
                foreach(var et in errorTypes)
                {
                    // The cast requires every configured error type to be a StructType.
                    errors.Add(et.Name, et);
                }
            }

            // Building the resolver from the merged map lets error replies resolve to both
            // standard and stub-specific types.
            IConverterFactory converterFactory =
                new DefaultConverterFactory(new DictionaryBasedNameToITypeResolver(errors));
            ITypeConverter converter = new TypeConverter(converterFactory);
            return converter;
        }
    }
}
