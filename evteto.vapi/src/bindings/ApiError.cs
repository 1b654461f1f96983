using System;
using evteto.vapi.data;

namespace evteto.vapi.bindings
{
   /**
    * Represents VAPI exceptions raised from API invocation.
    */
    public abstract class ApiError : Exception, IStructure
    {
        /**
         * {@inheritDoc}
         */
        public abstract StructValue _GetDataValue();

        /**
         * {@inheritDoc}
         */
        public abstract bool _HasTypeNameOf<T>()
            where T : IStructure;

        /**
         * {@inheritDoc}
         */
        public abstract T _ConvertTo<T>()
             where T : IStructure;
   }
}
