using System;
using System.Collections.Generic;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert
{
    /**
     * {@link IUniTypeConverter} implementation for type {@link SetType}
     */
    public class SetConverter : IUniTypeConverter<ListValue, SetType>
    {
        /*
        * {@inheritDoc}
        */
        public B FromValue<B>(ListValue value, SetType type, ITypeConverter converter)
        {
            // The element type comes from B's first generic argument; a non-generic B falls back
            // to object elements.
            var typeArguments = typeof(B).GetGenericArguments();
            var elementClass = typeArguments.Length > 0 ? typeArguments[0] : typeof(object);
            // The generic helper is called by name through reflection, so renaming it or changing
            // its parameters breaks this call at runtime.
            return (B)RefUtil.CallGenericMethod(this,
                    "ConvertListValueToCsharpSet", new Type[] { elementClass }, value, type, converter);
        }

        /*
         * {@inheritDoc}
         */
        public IDataValue ToValue(Object binding, SetType type, ITypeConverter converter)
        {
            // Any IEnumerable is accepted, and elements are written in its enumeration order
            // without a duplicate check.
            var iterable = ConvertUtil.NarrowType<System.Collections.IEnumerable>(binding);
            IType elementType = type.ElementType;
            var listValue = new ListValue();
            foreach (Object element in iterable)
            {
                IDataValue elementDv = converter.ConvertToVapi(element, elementType);
                listValue.Add(elementDv);
            }

            return listValue;
        }

        /**
         * Converts the vAPI {@link ListValue} to the corresponding C# {@link ISet}.
         * @param <I>  represents the C# type of the elements of the {@link ISet}
         * @param value represents the {@link DataValue} to be converted
         * @param setType the type of the value object to be converted
         * @param converter converter to be used by underlying ListValue conversion
         * @return the corresponding C# Set object
         */
        private ISet<I> ConvertListValueToCsharpSet<I>(ListValue value,
                SetType setType, ITypeConverter converter)
        {
            // HashSet uses the element type's default equality, which decides what counts as a
            // duplicate.
            var setObject = new HashSet<I>();
            IType rawType = setType.ElementType;
            foreach (IDataValue elt in value)
            {
                I eltB = converter.ConvertToCSharp<I>(elt, rawType);
                // A duplicate after conversion is an error rather than being dropped, so two list
                // entries that convert to equal values make the whole set fail.
                if (setObject.Contains(eltB))
                {
                    throw new ConverterException(
                            RuntimeMessages.VapiBindingsTypeconverterSetDuplicateElement);
                }
                setObject.Add(eltB);
            }
            return setObject;
        }
    }
}
