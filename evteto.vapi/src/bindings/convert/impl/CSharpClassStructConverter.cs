/*
 * Converts between VAPI struct values and C# classes implementing IStructure, field by field in
 * the order of the struct type's FieldNames. FromValue creates the declared binding class,
 * converts each field to its getter's return type and sets it. ToValue reads each field through
 * its getter and converts it with the declared field type. Field failures are wrapped with the
 * field and struct names.
 */
namespace evteto.vapi.bindings.convert.impl
{
  using System;

  using evteto.vapi.bindings.convert;
  using evteto.vapi.bindings.type;
  using evteto.vapi.data;
  using evteto.vapi.util.reflection;

  /// <summary>
  /// Type converter for conversion between structure value
  /// (<see cref="evteto.vapi.data.StructValue" />) and static structure type
  /// (<see cref="evteto.vapi.bindings.type.StructType" />)
  /// </summary>
  public sealed class CSharpClassStructConverter : IUniTypeConverter<StructValue, StructType>
  {
    private static readonly Logger logger = Logger.GetLogger(typeof(CSharpClassStructConverter));

    public B FromValue<B>(StructValue value, StructType type, ITypeConverter converter)
    {
      IStructure structure = CreateStructInstance(type);
      // The adapter constructor takes a B, so the created instance must be assignable to B.
      CSharpBeanAdapter<B> csAdapter = Activator.CreateInstance(typeof(CSharpBeanAdapter<B>), structure) as CSharpBeanAdapter<B>;
      foreach (var fieldName in type.FieldNames)
      {
        IType fieldType = type.GetField(fieldName);
        // A field absent from the value is passed on as null, and the converter for that field
        // type handles it.
        IDataValue fieldValue = null;
        if (value.HasField(fieldName))
        {
          fieldValue = value.GetFieldValue(fieldName);
        }
        try
        {
          var outType = csAdapter.GetFieldType(fieldName);
          // ConvertToCSharp is generic in a target type that is known only through reflection, so
          // it is called by name with the getter's return type.
          var value2 = RefUtil.CallGenericMethod(
            converter, "ConvertToCSharp", new Type[] { outType }, new object[] { fieldValue, fieldType });
          csAdapter.SetField(fieldName, value2);
        }
        catch (Exception exc)
        {
          throw new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterFromvalueStructFieldError, fieldName, type.Name), exc);
        }
      }

      return csAdapter.GetBean();
    }

    public IDataValue ToValue(Object binding, StructType type, ITypeConverter converter)
    {
      IStructure structure = ConvertUtil.NarrowType<IStructure>(binding);
      CheckStructBinding(type, structure.GetType());
      CSharpBeanAdapter<Object> csAdapter = Activator.CreateInstance(typeof(CSharpBeanAdapter<Object>), structure) as CSharpBeanAdapter<Object>;
      var structValue = new StructValue(type.Name);
      foreach (string fieldName in type.FieldNames)
      {
        // This read sits outside the try, so a missing or failing getter raises the adapter's own
        // ConverterException rather than the field-error message.
        Object fieldValue = csAdapter.GetField<Object>(fieldName);
        IType fieldType = type.GetField(fieldName);
        try
        {
          IDataValue fieldValueVapi = converter.ConvertToVapi(fieldValue, fieldType);
          structValue.SetField(fieldName, fieldValueVapi);
        }
        catch (Exception exc)
        {
          throw new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterTovalueStructFieldError, fieldName, type.Name), exc);
        }
      }

      return structValue;
    }

    private static IStructure CreateStructInstance(StructType type)
    {
      Type javaClass = GetBindingType(type);
      try
      {
        // Requires a public parameterless constructor; GetBindingType has already checked that the
        // class implements IStructure.
        return Activator.CreateInstance(javaClass) as IStructure;
      }
      catch (Exception exc)
      {
        ConverterException converterExc = new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsStructbindingStructCtorError, type.Name, javaClass.FullName), exc);
        logger.Error(converterExc);
        throw converterExc;
      }
    }

    private static void CheckStructBinding(StructType type, Type istructType)
    {
      Type structClass = GetBindingType(type);
      // Passes only when the declared binding class is assignable to the object's runtime type.
      if (!istructType.IsAssignableFrom(structClass))
      {
        throw new ConverterException(RuntimeMessages.VapiBindingsStructbindingUnexpectedBindingClass, new string[] { structClass.FullName, type.Name, istructType.FullName });
      }
    }

    private static Type GetBindingType(StructType structType)
    {
      System.Type bindingClass = structType.BindingType;
      // The BindingType must implement IStructure; otherwise the error is logged and thrown before
      // any instance is made.
      if (!typeof(IStructure).IsAssignableFrom(bindingClass))
      {
        ConverterException exc = new ConverterException(RuntimeMessages.VapiBindingsStructbindingInconsistentTypeInfo, new string[] { bindingClass.FullName });
        logger.Error(exc);
        throw exc;
      }
      return bindingClass;
    }
  }
}
