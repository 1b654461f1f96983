using System;
using System.Collections.Generic;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using ExecutionContext = evteto.vapi.core.ExecutionContext;

namespace evteto.vapi.bindings
{

	/**
	 * Holds API stub runtime configurations, and is used to construct a fully
	 * configured stub instance.
	 */
	public sealed class StubConfiguration : IStubConfiguration
	{
		/**
		 * The {@link ExecutionContext.SecurityContext} instance to be
		 * used for making API calls.
		 */
		private ExecutionContext.SecurityContext securityContext;

		/**
		 * Configures the {@link ExecutionContext.SecurityContext} instance to
		 * be used for making API calls by the underlying stub instance.
		 *
		 * @param context security context
		 */
		public void SetSecurityContext(ExecutionContext.SecurityContext context)
		{
			// Null is accepted and leaves the stub without a default security context.
			this.securityContext = context;
		}

		/**
		 * Retrieves the currently registered {@link ExecutionContext.SecurityContext} instance.
		 *
		 * @return securityContext the {@link ExecutionContext.SecurityContext} registered.
		 */
		public ExecutionContext.SecurityContext GetSecurityContext() {
			return this.securityContext;
		}

		/*
		 * Holds the registered error {@link StructType} instances.
		 */
		private ISet<ErrorType> registeredErrorTypes = new HashSet<ErrorType>();

		/**
		 * Retrieves the list of currently registered set of error {@link StructType}
		 * Instances.
		 */
		public ISet<ErrorType> GetErrorTypes()
		{
			// The live set is returned, so changes made by callers affect stubs configured later.
			return this.registeredErrorTypes;
		}

		/**
		 * Register the error {@link StructType} instances.
		 *
		 * @throws ArgumentException if the specified {@code errors} is
		 *             {@code null} or if any of the errors in the input collection
		 *             is {@code null}.
		 */
		public void RegisterErrorTypes(IList<ErrorType> errors)
		{
			if (errors == null) {
				throw new ArgumentNullException("errors");
			}
			// All entries are checked before any is added, so a null entry leaves the set
			// unchanged.
			if (errors.Contains(null)) {
				throw new ArgumentException("Can not accept null errors.");
			}
			foreach (var et in errors) {
				// Duplicates are absorbed by the set, using ErrorType equality.
				this.registeredErrorTypes.Add(et);
			}
		}
	}
}
