using System;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.content {
    /// <summary>
    /// Binding class of com.evteto.content.configuration_model (named by StructDefinitions). No
    /// content-library service stub is in the project yet, so it carries only its structure value.
    /// </summary>
    public sealed class ConfigurationModel : IStaticStructure {
        private readonly StructValue __origStructValue = new StructValue(StructDefinitions.configurationModel.Value.Name);

        public StructType _GetType() { return StructDefinitions.configurationModel.Value; }
        public StructValue _GetDataValue() { return __origStructValue; }
        public void _Validate() { _GetType().Validate(_GetDataValue()); }
        public bool _HasTypeNameOf<T>() where T : IStructure { return BindingsUtil.HasTypeNameOf<T>(__origStructValue); }
        public T _ConvertTo<T>() where T : IStructure { return BindingsUtil.ConvertTo<T>(this); }
    }

    /// <summary>
    /// Binding class of com.evteto.content.library_model (named by StructDefinitions). No
    /// content-library service stub is in the project yet, so it carries only its structure value.
    /// </summary>
    public sealed class LibraryModel : IStaticStructure {
        private readonly StructValue __origStructValue = new StructValue(StructDefinitions.libraryModel.Value.Name);

        public StructType _GetType() { return StructDefinitions.libraryModel.Value; }
        public StructValue _GetDataValue() { return __origStructValue; }
        public void _Validate() { _GetType().Validate(_GetDataValue()); }
        public bool _HasTypeNameOf<T>() where T : IStructure { return BindingsUtil.HasTypeNameOf<T>(__origStructValue); }
        public T _ConvertTo<T>() where T : IStructure { return BindingsUtil.ConvertTo<T>(this); }

        /// <summary>
        /// The library type, carried by name.
        /// </summary>
        public sealed class LibraryType : ApiEnumeration<LibraryType> {
            private LibraryType(string name) : base(name) { }

            public static LibraryType ValueOf(string name) {
                if (name == null) {
                    throw new System.NullReferenceException();
                }
                return new LibraryType(name);
            }
        }
    }
}

namespace evteto.content.library {
    /// <summary>
    /// Structure types of the library structures that the library model names. Their fields are
    /// not in the project; only their names are declared.
    /// </summary>
    public class StructDefinitions {
        private static Lazy<StructType> Named(string name) {
            return new Lazy<StructType>(() => new StructType("com.evteto.content.library." + name,
                new System.Collections.Generic.Dictionary<string, IType>(), typeof(StructValue)));
        }

        public static Lazy<StructType> storageBacking = Named("storage_backing");
        public static Lazy<StructType> optimizationInfo = Named("optimization_info");
        public static Lazy<StructType> publishInfo = Named("publish_info");
        public static Lazy<StructType> subscriptionInfo = Named("subscription_info");
    }
}
