using System;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;

namespace evteto.vapi.bindings.convert.impl
{
    /**
    * {@link IUniTypeConverter} implementation for converting {@link ErrorValue}
    * to generic structure based error types.
    */
    public class ErrorConverterImpl : IUniTypeConverter<ErrorValue, ErrorType>
    {
        static Logger logger = Logger.GetLogger(typeof(ErrorConverterImpl));

        private IUniTypeConverter<StructValue, StructType> structConverter;

        /**
        * Creates a instance of ErrorConverterImpl.
        *
        * @param structConverter to be used to convert error value to structure
        *  value and structure binding object to structure value.
        */
        public ErrorConverterImpl(IUniTypeConverter<StructValue, StructType> structConverter)
        {
            this.structConverter = structConverter;
        }

        /**
         * {@inheritDoc}
         *
         * @throw if the vAPI {@code value} and {@code type} can't be mapped to a
         *        C# {@link AbstractStructureError} type.
         * @throw if the C# {@link AbstractError} can't be mapped to the vAPI
         *        {@link StructValue}.
         */
        public B FromValue<B>(ErrorValue value, ErrorType type, ITypeConverter converter)
        {
            // Errors are read back with the struct converter, so an error binding must be laid out
            // like a structure.
            return this.structConverter.FromValue<B>(value, type, converter);
        }

        /**
         * {@inheritDoc}
         *
         * @throws ConverterException if the C# {@link Exception} isnt't
         *         based on the {@link StaticStructure} can't be mapped to the
         *         vAPI {@link StructValue}.
         */
        public IDataValue ToValue(Object binding, ErrorType type, ITypeConverter converter)
        {
            // The struct converter is assumed to return a StructValue; any other result leaves
            // errorValue null and throws on the next line.
            var errorValue = structConverter.ToValue(binding, type, converter) as StructValue;
            // The error takes its name from the struct, and every field is copied across, so the
            // error carries the same name and fields.
            var strValue = new ErrorValue(errorValue.Name);
            foreach (string fieldName in errorValue.FieldNames)
            {
                strValue.SetField(fieldName, errorValue.GetFieldValue(fieldName));
            }
            return strValue;
        }
    }
}
