using System;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.type;

namespace evteto.vapi.bindings
{
    /**
    * Implementation of {@link DynamicStructure}.
    */
    public class DynamicStructureImpl : IDynamicStructure
    {
        /**
         * StructValue instance corresponding to this {@link DynamicStructure}.
         */
        readonly StructValue strValue;

        /**
         * The converter instance to be used for this {@link DynamicStructure}.
         */
        readonly ITypeConverter converter = new TypeConverter();

        /**
         * Construct a {@link DynamicStructureImpl} from the given {@link StructValue}
         */
        public DynamicStructureImpl(StructValue strValue)
        {
            // A null value is rejected here, so every later member can use strValue without a null
            // check.
            if (strValue == null) {
                throw new ArgumentNullException();
            }
            this.strValue = strValue;
        }

        /**
         * {@inheritDoc}
         *
         * @throws Exception if the data value corresponding to the
         *                    {@code fieldName} is not convertible to the target
         *                    {@code valueClass}
         * @throws Exception if the {@code valueClass} is unrecognized or
         *                    unsupported.
         * @throws Exception if {@link ITypeConverter} throws any other error
         *                    while converting the vAPI Type to a C# Type
         */
        public T GetField<T>(string fieldName)
        {
            var t1 = typeof(T);
            // The field is read before any type checks, so a missing field fails in GetFieldValue,
            // whatever T is.
            IDataValue dataValue = strValue.GetFieldValue(fieldName);
            // An unsupported T fails here, before the value's data type is looked at.
            IType expectedType = FindTargetType(t1);
            // The check is exact: an INTEGER field can only be read as long, not int. Data types
            // not listed here skip the check and go straight to conversion.
            switch (dataValue.GetDataType()) {
            case DataType.BINARY:
                ValidateTargetClass(typeof(byte[]), t1);
                break;
            case DataType.BOOLEAN:
                ValidateTargetClass(typeof(bool), t1);
                break;
            case DataType.DOUBLE:
                ValidateTargetClass(typeof(double), t1);
                break;
            case DataType.INTEGER:
                ValidateTargetClass(typeof(long), t1);
                break;
            case DataType.SECRET:
                ValidateTargetClass(typeof(char[]), t1);
                break;
            case DataType.STRING:
                ValidateTargetClass(typeof(string), t1);
                break;
            case DataType.STRUCTURE:
                // Structure fields accept any IStructure target, which lets a DynamicStructure be
                // read back as well as static types.
                if (!typeof(IStructure).IsAssignableFrom(t1)) {
                    throw new Exception("Inappropriate target class");
                }
                break;
            }
            return converter.ConvertToCSharp<T>(dataValue, expectedType);
        }

        /**
         * {@inheritDoc}
         *
         * @throws Exception if no {@link Type} can be found corresponding
         *                    to the provided {@link T} instance.
         * @throws Exception if a {@link IDataValue} can't be born out of
         *                    the provided {@link T} instance for the given
         *                    {@link Type}.
         * @throws Exception if {@link ITypeConverter} throws an error
         *                    during the conversion of the {@link T} to the
         *                    corresponding {@link DataValue}.
         */
        public void SetField<T>(string fieldName, T newValue)
        {
            // The vAPI type comes only from the compile-time T, so a value passed as object cannot
            // be set.
            IType expectedType = FindTargetType(typeof(T));
            IDataValue fieldValue = converter.ConvertToVapi(newValue, expectedType);
            // The field is written into the shared StructValue, so the change is visible through
            // _GetDataValue.
            strValue.SetField(fieldName, fieldValue);
        }

        /**
         * {@inheritDoc}
         */
        public StructValue _GetDataValue()
        {
            return strValue;
        }

        /**
         * {@inheritDoc}
         */
        public bool _HasTypeNameOf<T>() where T : IStructure
        {
            return BindingsUtil.HasTypeNameOf<T>(strValue);
        }

        /**
         * {@inheritDoc}
         */
        public T _ConvertTo<T>() where T : IStructure
        {
            return BindingsUtil.ConvertTo<T>(this);
        }

        /**
         * This method validates, if the given actual class match with the
         * expected class
         *
         * @throws Exception if the actual class does not match the
         *                    expected class.
         */
        private static void ValidateTargetClass(Type expected, Type actual)
        {
            // Type identity is required; subclasses and convertible types are rejected.
            if (expected != actual) {
                throw new Exception("Inappropriate target type");
            }
        }

        /**
         * This method finds the necessary value binding type for a given
         * valueClass, by using the static {@link IType#FindType} method. This
         * {@link IType} is passed to the {@link ITypeConverter} to convert a
         * C# type to the corresponding vAPI type.
         *
         * @param valueClass to find the corresponding vAPI type.
         * @return the {@link IType} corresponding the {@code valueClass}
         * @throws Exception if the given {@code valueClass} is not
         *                    recognizable. Use any other type other than the classes
         *                    defined in the {@link IType#FindType} method.
         */
        private static IType FindTargetType(Type valueClass)
        {
            if (valueClass == typeof(byte[])) {
                return new BinaryType();
            } else if (valueClass == typeof(bool)) {
                return new BooleanType();
            } else if (valueClass == typeof(double)) {
                return new DoubleType();
            } else if (valueClass == typeof(long)) {
                return new IntegerType();
            } else if (valueClass == typeof(char[])) {
                return new SecretType();
            } else if (typeof(IStaticStructure).IsAssignableFrom(valueClass)) {
                return BindingsUtil.ExtractBindingType(valueClass);
            } else if (valueClass == typeof(string)) {
                return new StringType();
            } else {
                throw new Exception("Unsupported static type class: " +
                                    valueClass);
            }
        }

        public override bool Equals(object obj)
        {
            // Equality goes by the underlying StructValue, so a dynamic structure can equal any
            // IDynamicStructure wrapping an equal value.
            return (obj is IDynamicStructure)
                   && this.strValue.Equals(
                      ((IDynamicStructure)obj)._GetDataValue());
        }

        public override int GetHashCode()
        {
            return this.strValue.GetHashCode();
        }

        public override string ToString()
        {
            return this.strValue.ToString();
        }
    }
}
