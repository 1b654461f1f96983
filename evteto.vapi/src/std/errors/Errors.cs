using System;
using System.Collections.Generic;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.std;

// The standard errors that the server answers most (missing beside AlreadyExists & co. in vAPI.cs),
// in the same layout as AlreadyExists.
namespace evteto.vapi.std.errors {
    /// <summary>
    /// Keeps a second backing value named for this error type beside the one in Error. Each
    /// _GetDataValue refreshes the base value first and then copies all of its fields into this
    /// one.
    /// </summary>
    public class NotFound : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link NotFound} with default values.
        /// Use setter methods to set the values in {@link NotFound}
        /// </summary>
        public NotFound(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            // The base constructor has already built an Error-named value. This one carries the
            // subclass name, and that name is what _HasTypeNameOf and the type checks read.
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link NotFound} with default values.
        /// Use setter methods to set the values in {@link NotFound}
        /// </summary>
        public NotFound()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Does not chain to a base constructor with this value, so the base falls back to Error()
        /// and gets its own empty Error value and an empty message list.
        /// </summary>
        private NotFound(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.notFound.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            // Fields are copied by name from the base value, so this type can only gain fields
            // that Error itself fills. A field that exists only in this subclass would never be
            // set here.
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.notFound.Value.Name);
        }
    }
    /// <summary>
    /// Keeps a second backing value named for this error type beside the one in Error. Each
    /// _GetDataValue refreshes the base value first and then copies all of its fields into this
    /// one.
    /// </summary>
    public class InvalidArgument : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link InvalidArgument} with default values.
        /// Use setter methods to set the values in {@link InvalidArgument}
        /// </summary>
        public InvalidArgument(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            // The base constructor has already built an Error-named value. This one carries the
            // subclass name, and that name is what _HasTypeNameOf and the type checks read.
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link InvalidArgument} with default values.
        /// Use setter methods to set the values in {@link InvalidArgument}
        /// </summary>
        public InvalidArgument()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Does not chain to a base constructor with this value, so the base falls back to Error()
        /// and gets its own empty Error value and an empty message list.
        /// </summary>
        private InvalidArgument(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.invalidArgument.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            // Fields are copied by name from the base value, so this type can only gain fields
            // that Error itself fills. A field that exists only in this subclass would never be
            // set here.
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.invalidArgument.Value.Name);
        }
    }
    /// <summary>
    /// Keeps a second backing value named for this error type beside the one in Error. Each
    /// _GetDataValue refreshes the base value first and then copies all of its fields into this
    /// one.
    /// </summary>
    public class Unauthenticated : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link Unauthenticated} with default values.
        /// Use setter methods to set the values in {@link Unauthenticated}
        /// </summary>
        public Unauthenticated(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            // The base constructor has already built an Error-named value. This one carries the
            // subclass name, and that name is what _HasTypeNameOf and the type checks read.
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link Unauthenticated} with default values.
        /// Use setter methods to set the values in {@link Unauthenticated}
        /// </summary>
        public Unauthenticated()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Does not chain to a base constructor with this value, so the base falls back to Error()
        /// and gets its own empty Error value and an empty message list.
        /// </summary>
        private Unauthenticated(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.unauthenticated.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            // Fields are copied by name from the base value, so this type can only gain fields
            // that Error itself fills. A field that exists only in this subclass would never be
            // set here.
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.unauthenticated.Value.Name);
        }
    }
}
