namespace evteto.content {
    using System;
    using evteto.vapi.bindings;
    using evteto.vapi.bindings.stub;
    using evteto.vapi.bindings.type;
    using evteto.vapi.bindings.util;
    using evteto.vapi.data;
    using evteto.vapi.protocol;
    
    
    /// <summary>
    /// Provides information about a user or group.
    /// </summary>
    /// <remarks>
    /// {@term structure} for {@link
    ///  {com.evteto.content.PrincipalInfo}}.
    /// </remarks>
    public sealed class PrincipalInfo : evteto.vapi.bindings.IStaticStructure {
        private string principal;
        private bool group_;
        /// <summary>
        /// Kept for the object's lifetime; each _GetDataValue call writes the current fields into
        /// this same instance, so callers share one StructValue.
        /// </summary>
        private readonly StructValue __origStructValue;
        
        public PrincipalInfo() {
            __origStructValue = CreateEmptyStructValue();
        }
        
        /// <summary>
        /// Wraps an existing data value so that fields unknown to this binding survive a round
        /// trip; a null argument is rejected at once.
        /// </summary>
        private PrincipalInfo(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            __origStructValue = origStructValue;
        }
        
        /// <summary>
        /// Returns the principal's name.
        /// </summary>
        /// <returns>
        /// The principal name.
        /// </returns>
        public string GetPrincipal() {
            return principal;
        }
        
        /// <summary>
        /// Sets the principal's name.
        /// </summary>
        /// <param name="principal">
        /// The principal name.
        /// </param>
        public void SetPrincipal(string principal) {
            this.principal = principal;
        }
        
        /// <summary>
        /// Returns whether the principal is a group.
        /// </summary>
        /// <returns>
        /// True if the principal is a group, false if it is a user.
        /// </returns>
        public bool GetGroup() {
            return group_;
        }
        
        /// <summary>
        /// Sets whether the principal is a group.
        /// </summary>
        /// <param name="group_">
        /// True if the principal is a group, false if it is a user.
        /// </param>
        public void SetGroup(bool group_) {
            this.group_ = group_;
        }
        
        /// <summary>
        /// Returns the {@term vAPI} type of the structure.
        /// </summary>
        /// <returns>
        /// The {@link com.evteto.vapi.bindings.type.StructType} representing the
        /// {@term vAPI} {@term structure}.
        /// </returns>
        public StructType _GetType() {
            return StructDefinitions.principalInfo.Value;
        }
        
        /// <summary>
        /// Returns the {@term vAPI} data value of the structure.
        /// </summary>
        /// <returns>
        /// The {@link com.evteto.vapi.data.StructValue} representing the
        /// {@term vAPI} {@term structure}.
        /// </returns>
        public StructValue _GetDataValue() {
            // The wire names are "principal" and "group", not the C# field names; these keys must
            // match those declared in StructDefinitions.principalInfo.
            __origStructValue.SetField("principal", BindingsUtil.ToDataValue(principal, _GetType().GetField("principal")));
            __origStructValue.SetField("group", BindingsUtil.ToDataValue(group_, _GetType().GetField("group")));
            // Returns the shared instance, not a copy, so a later setter call followed by another
            // _GetDataValue changes what an earlier caller holds.
            return __origStructValue;
        }
        
        /// <summary>
        /// Validates the current object.
        /// </summary>
        public void _Validate() {
            // Validation runs against a freshly synced data value, so it reflects the setters
            // called so far.
            _GetType().Validate(_GetDataValue());
        }
        
        public bool _HasTypeNameOf<T>() where T: IStructure {
            // Checks the type name carried by the underlying data value, which for a wrapped value
            // may differ from this binding's own name.
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }
        
        public T _ConvertTo<T>() where T: IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }
        
        public override bool Equals(System.Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }
        
        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }
        
        public override string ToString() {
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
        
        private static StructValue CreateEmptyStructValue() {
            // The empty value carries only the structure name; fields are filled in on the first
            // _GetDataValue call.
            return new StructValue(StructDefinitions.principalInfo.Value.Name);
        }
    }
}
