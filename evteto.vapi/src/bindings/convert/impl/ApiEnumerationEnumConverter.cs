/*
 * Converts between VAPI string values and enumeration classes that derive from ApiEnumeration of
 * themselves, parsing with the class's static ValueOf(String) and printing with its Name property.
 * Both directions first check the declared binding type with VerifyBindingType, invoked by name
 * with that type as T.
 */
using System;

using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert.impl
{
  using System.Reflection;

  public class ApiEnumerationEnumConverter : IUniTypeConverter<StringValue, EnumType>
  {
    public B FromValue<B>(StringValue value, EnumType type, ITypeConverter converter)
    {
      Boolean verified = (Boolean)RefUtil.CallGenericMethod(
          this, "VerifyBindingType", new Type[] { type.BindingType }, new object[] { });

      if (!verified)
      {
        throw new ConverterException(
            RuntimeMessages.VapiBindingsTypeconverterEnumInvalidBindingClass,
            type.BindingType.FullName);
      }

      try
      {
        MethodInfo valueOfMethod = type.BindingType.GetMethod("ValueOf",
                new Type[] { typeof(String) });
        // Any failure here, including a missing ValueOf method or an unaccepted string, is wrapped
        // in a ConverterException naming the class and the value.
        Object enumConstant = valueOfMethod.Invoke(null, new Object[] { value.Value });
        return (B)enumConstant;
      }
      catch (Exception exc)
      {
        throw new ConverterException(MessageFactory.GetMessage(
            RuntimeMessages.VapiBindingsTypeconverterEnumValueofError,
            type.BindingType.FullName, value.Value), exc);
      }
    }

    public IDataValue ToValue(object enumBinding, EnumType type, ITypeConverter converter)
    {
      Boolean verified = (Boolean)RefUtil.CallGenericMethod(
          this, "VerifyBindingType", new Type[] { type.BindingType }, new Object[] { });

      if (!verified)
      {
        throw new ConverterException(
            RuntimeMessages.VapiBindingsTypeconverterEnumInvalidBindingClass,
            type.BindingType.FullName);
      }

      try
      {
        // Name is looked up on the declared binding type, so enumBinding must be an instance of
        // it, or the reflection error is wrapped.
        PropertyInfo valueMethod = type.BindingType.GetProperty("Name");
        String enumValString = (String)valueMethod.GetValue(enumBinding, null);
        return new StringValue(enumValString);
      }
      catch (Exception exc)
      {
        throw new ConverterException(MessageFactory.GetMessage(
            RuntimeMessages.VapiBindingsTypeconverterEnumInvalidBindingClass,
            type.BindingType.FullName), exc);
      }
    }

    private Boolean VerifyBindingType<T>()
    {
      // True when T derives from ApiEnumeration<T>, as in a class Color : ApiEnumeration<Color>.
      return (typeof(ApiEnumeration<T>).IsAssignableFrom(typeof(T)));
    }
  }
}
