using System;

using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
  /// <summary>
  /// Type converter for conversion between structure value (evteto.vapi
  /// .data.StructValue) and dynamic structure type (evteto.vapi.bindings.type.DynamicStructType)
  /// </summary>
  public class StaticStructureDynamicStructureConverter : IUniTypeConverter<StructValue, DynamicStructType>
  {
    private readonly INameToITypeResolver resolver;

    /// <summary>
    /// Constructs a dynamic structure converter instance
    /// </summary>
    /// <param name="resolver">Resolver which converts structure names to static bindings types</param>
    public StaticStructureDynamicStructureConverter(INameToITypeResolver resolver)
    {
      if (resolver == null)
      {
        throw new ArgumentNullException();
      }
      this.resolver = resolver;
    }

    public B FromValue<B>(StructValue value, DynamicStructType declaredType, ITypeConverter typeConverter)
    {
      // A resolvable structure name yields the static binding class, even though the declared type
      // is dynamic.
      IType type = resolver.Resolve(value.Name);
      if (type != null)
      {
        return typeConverter.ConvertToCSharp<B>(value, type);
      }
      else
      {
        // dynamic structure instance
        return (B)(object)new DynamicStructureImpl(value);
      }
    }

    public IDataValue ToValue(Object binding, DynamicStructType declaredType, ITypeConverter typeConverter)
    {
      // Static bindings are checked first because they may also satisfy IStructure; the fallback
      // returns the stored data value without conversion.
      if (binding is IStaticStructure)
      {
        IStaticStructure structure = (IStaticStructure)binding;
        StructType structureType = structure._GetType();
        return typeConverter.ConvertToVapi(binding, structureType);
      }

      IStructure dynamicStructure = ConvertUtil.NarrowType<IStructure>(binding);
      return dynamicStructure._GetDataValue();
    }
  }
}
