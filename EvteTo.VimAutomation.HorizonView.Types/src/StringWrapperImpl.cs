/*
 * Wraps a single string in an object that meets both the StringWrapper and VersionedObjectInterop
 * contracts, so the string can pass through interop code that expects versioned objects.
 */
using System;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.HorizonView.Types.V1
{
    public class StringWrapperImpl : StringWrapper, VersionedObjectInterop
    {
        public StringWrapperImpl(string str)
        {
            String = str;
        }

        /// <summary>
        /// Set only by the constructor; the private setter keeps the wrapped string fixed
        /// afterwards.
        /// </summary>
        public string String { get; private set; }

        public object ExtendedInfo { get; set; }

        /// <summary>
        /// Builds no new object: it casts this instance through object to T, so asking for a T this
        /// class does not implement raises InvalidCastException.
        /// </summary>
        public T ConvertToVersion<T>()
        {
            return (T)(object)this;
        }

        /// <summary>
        /// True when this instance is assignable to toType; a null toType throws rather than
        /// returning false.
        /// </summary>
        public bool IsConvertableTo(Type toType)
        {
            return toType.IsInstanceOfType(this);
        }
    }
}
