using System;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;

namespace evteto.vapi.bindings.convert.impl
{
	/**
	 * This {@link IPrimitiveConverter} converts between the C# value null and
	 * the vAPI {@link VoidValue}.
	 */
	public sealed class NullVoidConverter : IPrimitiveConverter<VoidValue>
	{
	    /**
		 * {@inheritDoc}
		 */
		public Object FromValue(VoidValue value)
		{
			// Void always maps to null, whatever the value holds.
			return null;
		}

		/**
		 * {@inheritDoc}
		 *
		 * @throws ConverterException if the given {@code primitiveBinding} is not
		 *         {@code null}.
		 */
		public VoidValue ToValue(Object primitiveBinding)
		{
			// Anything but null is rejected, and the message names the runtime type that was
			// passed.
			if (primitiveBinding != null)
			{
				throw new ConverterException(
				   RuntimeMessages.VapiBindingsTypeconverterVoiddefExpectNull,
				   primitiveBinding.GetType().FullName);
			}
			// The shared singleton is returned, so void values compare by identity.
			return VoidValue.Instance;
		}
	}
}
