/*
 * Supplies the per-kind value converters that a TypeConverter looks up while turning vAPI data
 * values into C# bindings and back. Every converter is created once with the factory, and each
 * getter returns that same instance, so all conversions made through one factory share them. The
 * only input is the name-to-type resolver, which reaches the dynamic-structure and any-error
 * converters; Stub builds one of these from the standard errors plus its configured error types.
 */
using System;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;

namespace evteto.vapi.bindings.convert.impl
{
    /**
    * Factory implementation for returning C# .Net typwise bindings.
    */
    public sealed class DefaultConverterFactory : IConverterFactory
    {
        private IPrimitiveConverter<IntegerValue> integerConverter = new CSharpLangLongIntegerConverter();

        private IPrimitiveConverter<DoubleValue> doubleConverter = new CSharpLangDoubleDoubleConverter();

        private IPrimitiveConverter<BooleanValue> booleanConverter = new CSharpLangBooleanBooleanConverter();

        /// <summary>
        /// StringValue is the wire form for four different bindings here (plain string, date-time,
        /// Uri and id); which converter applies is decided by the getter the caller uses, not by
        /// the value itself.
        /// </summary>
        private IPrimitiveConverter<StringValue> stringConverter = new CSharpLangStringStringConverter();

        private IPrimitiveConverter<BlobValue> binaryConverter = new ByteArrayBinaryConverter();

        private IPrimitiveConverter<SecretValue> secretConverter = new CharArraySecretConverter();

        private IPrimitiveConverter<StringValue> dateTimeConverter =
            new CSharpUtilCalendarDateTimeConverter();

        private IPrimitiveConverter<StringValue> uriConverter = new CSharpNetUriUriConverter();

        private IPrimitiveConverter<VoidValue> voidConverter = new NullVoidConverter();

        private IPrimitiveConverter<IDataValue> opaqueConverter = new IDataValueOpaqueConverter();

        private IUniTypeConverter<ListValue, ListType> listConverter = new ListConverter();

        private IUniTypeConverter<StructValue, StructType> structConverter;

        private readonly IUniTypeConverter<StructValue, DynamicStructType> dynamicStructConverter;

        private IUniTypeConverter<StringValue, EnumType> enumConverter =
            new ApiEnumerationEnumConverter();

        private IUniTypeConverter<ErrorValue, ErrorType> errorConverter;

        private readonly IUniTypeConverter<ErrorValue, AnyErrorType> anyErrorConverter;

        private IPrimitiveConverter<StringValue> idConverter = new CSharpLangStringIdConverterImpl();

        /// <summary>
        /// Both this and the list converter read ListValue; the set converter also rejects a list
        /// holding two elements that convert to equal C# values, throwing ConverterException.
        /// </summary>
        private IUniTypeConverter<ListValue, SetType> setConverter = new SetConverter();

        private IUniTypeConverter<ListValue, MapType> mapConverter = new MapConverter();

        /**
        * Creates an instance of DefaultConverterFactory with default configuration.
        * The {@link DictionaryBasedNameToITypeResolver#STANDARD_ERRORS} will be
        * registered by default meaning that the type converter created from this
        * converter factory will recognize the standard errors defined in the VAPI
        * Std package.
        */
        public DefaultConverterFactory() : this(
           new DictionaryBasedNameToITypeResolver(DictionaryBasedNameToITypeResolver.STANDARD_ERRORS)) {}

        /**
         * Creates an instance of DefaultConverterFactory with a given NameToType
         * resolver instance.
         *
         * @throws ArgumentNullException If the given {@code resolver} is null.
         */
        public DefaultConverterFactory(INameToITypeResolver resolver)
        {
            // A null resolver is rejected before any field is assigned, so the constructor throws
            // instead of producing a factory without its resolver-based converters.
            if (resolver == null)
            {
                throw new ArgumentNullException();
            }
            // The resolver is handed only to these two converters; all the other converters are
            // created without it.
            this.dynamicStructConverter = new StaticStructureDynamicStructureConverter(resolver);
            this.anyErrorConverter = new StaticErrorAnyErrorConverter(resolver);
            //Initializing structConverter here instead of initializing inline
            //because the CSharpClassStructConverter require the factory to be created.
            this.structConverter = new CSharpClassStructConverter();
            // Must run after structConverter is assigned, or ErrorConverterImpl would hold null.
            // Error values are read through that struct converter, and written by converting to a
            // StructValue and copying each field into a new ErrorValue of the same name.
            this.errorConverter = new ErrorConverterImpl(structConverter);
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<IntegerValue> GetIntegerConverter()
        {
            // Like every getter here, returns the instance created with the factory; nothing is
            // built per call.
            return this.integerConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<DoubleValue> GetDoubleConverter()
        {
            return this.doubleConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<BooleanValue> GetBooleanConverter()
        {
            return this.booleanConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<StringValue> GetStringConverter()
        {
            return this.stringConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<BlobValue> GetBinaryConverter()
        {
            return this.binaryConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<SecretValue> GetSecretConverter()
        {
            return this.secretConverter;
        }
        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<StringValue> GetDateTimeConverter()
        {
            return this.dateTimeConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<StringValue> GetUriConverter()
        {
            return this.uriConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<VoidValue> GetVoidConverter()
        {
            // Reading any VoidValue yields null; writing accepts only null and throws
            // ConverterException naming the type of anything else.
            return this.voidConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IPrimitiveConverter<IDataValue> GetOpaqueConverter()
        {
            // Passes data values through unchanged in both directions, apart from narrowing the
            // binding to IDataValue on write.
            return this.opaqueConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IUniTypeConverter<ListValue, ListType> GetListConverter()
        {
            return this.listConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IUniTypeConverter<StructValue, StructType> GetStructConverter()
        {
            return this.structConverter;
        }

        /**
         * {@inheritDoc}
         */
        public IUniTypeConverter<StructValue, DynamicStructType> GetDynamicStructConverter()
        {
            return this.dynamicStructConverter;
        }

        /**
        * {@inheritDoc}
        */
        public IUniTypeConverter<StringValue, EnumType> GetEnumConverter()
        {
            return this.enumConverter;
        }

        /*
        * {@inheritDoc}
        */
        public IUniTypeConverter<ErrorValue, ErrorType> GetErrorConverter()
        {
            return this.errorConverter;
        }

        /*
         * {@inheritDoc}
         */
        public IPrimitiveConverter<StringValue> GetIdConverter()
        {
            // Behaves like the string converter: both return the raw string on read and narrow the
            // binding to string on write.
            return this.idConverter;
        }

        /*
         * {@inheritDoc}
         */
        public IUniTypeConverter<ListValue, SetType> GetSetConverter()
        {
            return this.setConverter;
        }

        /*
         * {@inheritDoc}
         */
        public IUniTypeConverter<ListValue, MapType> GetMapConverter()
        {
            return this.mapConverter;
        }

        /// <summary>
        /// Holds the converter for AnyErrorType, the type Stub falls back to when a failed call's
        /// error name matches none of the operation's declared errors.
        /// </summary>
        public IUniTypeConverter<ErrorValue, AnyErrorType> GetAnyErrorConverter()
        {
            return this.anyErrorConverter;
        }
    }
}
