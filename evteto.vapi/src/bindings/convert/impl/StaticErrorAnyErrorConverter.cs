using System;

using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
  /// <summary>
  /// Type converter for conversion between any error value (
  /// evteto.vapi.data.ErrorValue) and any error type
  /// (evteto.vapi.bindings.type.AnyErrorType)
  /// </summary>
  public class StaticErrorAnyErrorConverter : IUniTypeConverter<ErrorValue, AnyErrorType>
  {
    private readonly INameToITypeResolver resolver;

    /// <summary>
    /// Constructs an any-error converter instance
    /// </summary>
    /// <param name="resolver">Resolver which converts error names to static bindings types</param>
    public StaticErrorAnyErrorConverter(INameToITypeResolver resolver)
    {
      if (resolver == null)
      {
        throw new ArgumentNullException();
      }
      this.resolver = resolver;
    }

    public B FromValue<B>(ErrorValue value, AnyErrorType declaredType, ITypeConverter typeConverter)
    {

      // Looks the error name up first; a known name is converted to its static binding type
      // instead of the declared any-error type.
      IType type = resolver.Resolve(value.Name);
      if (type != null)
      {
        return typeConverter.ConvertToCSharp<B>(value, type);
      }
      else
      {
        // dynamic error
        return (B)(object)new UnresolvedError(value);
      }
    }

    public IDataValue ToValue(Object binding, AnyErrorType declaredType, ITypeConverter typeConverter)
    {
      // Static errors convert through their own StructType; anything else must be an
      // UnresolvedError or a ConverterException is thrown.
      if (binding is IStaticStructure)
      {
        IStaticStructure error = (IStaticStructure)binding;
        StructType errorType = error._GetType();
        return typeConverter.ConvertToVapi(binding, errorType);
      }

      UnresolvedError unresolvedError = ConvertUtil.NarrowType<UnresolvedError>(binding);
      return unresolvedError._GetDataValue();
    }
  }
}
