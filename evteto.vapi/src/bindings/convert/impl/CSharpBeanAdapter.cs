/*
 * Wraps an object and reads or writes its fields through public Get and Set methods whose names
 * come from VAPI field names. Names in underscore form become camel case with a Get or Set prefix.
 * A missing method or a failing call becomes a ConverterException. Methods are looked up on the
 * object's runtime type, not on T.
 */
namespace evteto.vapi.bindings.convert.impl
{
  using System;
  using System.Text;
  using System.Reflection;
  using evteto.vapi.bindings.convert;
  using evteto.vapi.bindings.type;

  public class CSharpBeanAdapter<T>
  {
	private readonly T bean;

    public CSharpBeanAdapter(T bean) {
      this.bean = bean;
    }

    public T GetBean() {
      return bean;
    }

    /// <summary>
    /// Invokes the derived getter with no arguments and casts the result to U; a result that is not
    /// a U fails inside the try and is reported as a getter error.
    /// </summary>
    public U GetField<U>(string fieldName)
    {
      string getterName = GetGetterName(fieldName);
      Type beanType = bean.GetType();
      MethodInfo getter = beanType.GetMethod(getterName);

      if (getter == null)
      {
        ConverterException exc = new ConverterException(
            RuntimeMessages.VapiBindingsStructbindingStructMissingGetter,
            getterName, beanType.FullName);
        logger.Error(exc);
        throw exc;
      }
      try
      {
        return (U)getter.Invoke(bean, null);
      }
      catch (Exception exc)
      {
        ConverterException converterExc = new ConverterException(
            MessageFactory.GetMessage(
                RuntimeMessages.VapiBindingsStructbindingStructGetterError,
                getterName, beanType.FullName), exc);
        logger.Error(converterExc);
        throw converterExc;
      }
    }

    /// <summary>
    /// Returns the getter's declared return type, which the struct converter uses as the target
    /// type before calling the setter.
    /// </summary>
    public Type GetFieldType(string fieldName)
    {
      string getterName = GetGetterName(fieldName);
      Type beanType = bean.GetType();
      MethodInfo getter = beanType.GetMethod(getterName);

      if (getter == null)
      {
        ConverterException exc1 = new ConverterException(
            RuntimeMessages.VapiBindingsStructbindingStructMissingGetter,
            getterName, beanType.FullName);
        logger.Error(exc1);
        throw exc1;
      }
      return getter.ReturnType;
    }
	

    public void SetField<U>(string fieldName, U fieldValue)
    {
      Type beanType = bean.GetType();
      string setterName = GetSetterName(fieldName);
	
      MethodInfo setter = beanType.GetMethod(setterName);

      if (setter == null)
      {
        ConverterException exc = new ConverterException(
            RuntimeMessages.VapiBindingsStructbindingStructMissingSetter,
            setterName, beanType.FullName);
        logger.Error(exc);
        throw exc;
      }
      try 
      {
        // The call fails when the value does not fit the setter's parameter; the message then
        // names the value's runtime class, or null.
        setter.Invoke(bean, new object[] {fieldValue});
      }
      catch (Exception e)
      {
        String fieldValueClassName = (fieldValue != null) ? 
          fieldValue.GetType().FullName : "null";
        ConverterException exc = new ConverterException(
              MessageFactory.GetMessage(
                  RuntimeMessages.VapiBindingsStructbindingStructSetFieldError,
                  setterName, beanType.FullName, fieldValueClassName), e);
        throw exc;
      }
    }

    /// <summary>
    /// Only the first character changes, so bar gives Bar; null, empty and already upper-case
    /// strings come back unchanged.
    /// </summary>
    private static string Capitalize(String s)
    {
      if (s == null || s.Length < 1)
      {
        return s;
      }
      char firstChar = s[0];
      if (char.IsUpper(firstChar))
      {
        return s;
      }
      return char.ToUpper(firstChar) + s.Substring(1);
    }

    /// <summary>
    /// Convert a string in underscore_UER format to camel case
    /// </summary>
    /// <param name="s">String to be converted</param>
    /// <returns>String in CamelCase</returns>
    public static String UnderscoreToCamelCase(String s)
    {
      if (s == null || s.Length < 1)
      {
        return s;
      }
    
      // Segments are capitalized and joined, so foo_bar gives FooBar; empty segments from doubled
      // underscores add nothing, so a__b gives AB.
      String[] elements = s.Split('_');
      StringBuilder result = new StringBuilder(s.Length);
      foreach (String element in elements)
      {
        result.Append(Capitalize(element));
      }
      return result.ToString();
    }

    public static String GetSetterName(String fieldName)
    {
      return "Set" + UnderscoreToCamelCase(fieldName);
    }

    public static String GetGetterName(String fieldName)
    {
      // Any casing of type maps to Get_Type, because Get plus Type would find object.GetType;
      // other names get Get plus camel case, so host_name gives GetHostName.
      if (string.Equals(fieldName, "type", System.StringComparison.CurrentCultureIgnoreCase))
      {
        return "Get_Type";
      }
      return "Get" + UnderscoreToCamelCase(fieldName);
    }

    private static readonly Logger logger = Logger.GetLogger(typeof(CSharpBeanAdapter<T>));
  }
}
