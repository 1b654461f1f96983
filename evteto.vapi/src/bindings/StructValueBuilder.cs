using System;
using System.Collections.Generic;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

using NullReferenceException = System.NullReferenceException;

namespace evteto.vapi.bindings
{

    /**
     * Builds {@link StructValue} out of the input parameters. Usually used by the
     * client side runtime to convert the input parameters into a
     * {@link StructValue} before making a VAPI method call.
     */
    public class StructValueBuilder
    {
        /**
         * The {@link StructType} corresponding to this input parameter set. Used
         * by the converter during the CSharp to Generic binding conversion
         */
        private readonly StructType structType;

        /**
         * The {@link ITypeConverter} used to convert the C# {@code Object} to
         * the corresponding generic {@code DataValue} instance.
         */
        private readonly ITypeConverter converter;

        /**
         * Map of method input parameter name to method input parameter value.
         */
        private readonly Dictionary<String, Object> fields = new Dictionary<string, object>();

        /**
         * Constructs an instance out of given ITypeConverter.
         *
         * @param structType {@link StructType} corresponding to the input
         *                    param set which will be associated with this
         *                    {@link StructValueBuilder} instance.
         * @param converter  the {@link ITypeConverter} to be used to convert
         *                    the CSharp {@link Object} to the corresponding
         *                    {@link DataValue}.
         * @throws NullReferenceException if either of {@code structType} or
         *                    {@code converter} is {@code null}.
         */
        public StructValueBuilder(StructType structType,
                            ITypeConverter converter)
        {
            // NullReferenceException is thrown instead of ArgumentNullException, so callers
            // catching the latter will not see these.
            if (structType == null) {
                throw new NullReferenceException();
            }
            if (converter == null) {
                throw new NullReferenceException();
            }
            this.structType = structType;
            this.converter = converter;
        }

        /**
         * Adds the given structure field value for the given input parameter
         * value.
         *
         * @param name  input parameter field name.
         * @param value input parameter field value.
         */
        public void AddStructField(String name, Object value)
        {
            // Dictionary.Add throws when a name is added twice, so each parameter can be set only
            // once.
            this.fields.Add(name, value);
        }

        /**
         * Returns the {@link StructValue} object corresponding to
         * this {@link StructValueBuilder} instance.
         *
         * @throws ArgumentException If the validation of the
         *           corresponding {@link StructType} throws error.
         *           Incase of this exception happening it means
         *           that the output {@link DataValue} is not proper.
         * @throws Exception If the {@link ITypeConverter} throws any error
         *           while performing the conversion.
         */
        public StructValue StructValue
        {
            get
            {
                // A new StructValue is built on every read, so each read converts again and
                // reflects fields added since.
                var s = new StructValue(this.structType.Name);
                IType type;
                foreach (var name in this.fields.Keys) {
                    // Each name is looked up in the struct type; a name the type lacks passes a
                    // null type to the converter. Fields never added are left out and are caught
                    // only by later validation.
                    type = this.structType.GetField(name);
                    var fieldDataValue = this.converter.ConvertToVapi(
                        this.fields[name], type);
                    s.SetField(name, fieldDataValue);
                }
                return s;
            }
        }
    }
}
