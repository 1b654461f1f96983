/*
 * Describes the parameters and results of subscribed-library operations for the vAPI layer. For
 * each operation, an ...Input Lazy<StructType> lists the parameters by wire name, and an ...Output
 * Lazy<IType> gives the result type. Every input struct is named "operation-input" and bound to
 * StructValue, so inputs travel as generic struct values; the only named structure here,
 * probeResult, binds to SubscribedLibraryTypes.ProbeResult. Library specs, subscription info and
 * messages come from other StructDefinitions classes through TypeReferenceImpl over a Lazy, and no
 * factory here runs until its Value is read.
 */
namespace evteto.content {
    using System;
    using System.Collections.Generic;
    using evteto.vapi.bindings.type;
    using evteto.vapi.data;
    using evteto.vapi.protocol;
    
    
    /// <summary>
    /// This class defines the bootstrapping for the vapi data structures used in
    /// the package.
    /// </summary>
    public class SubscribedLibraryDefinitions {
        
        /// <summary>
        /// Only ssl_thumbprint may be absent. Status is a required enum from
        /// SubscribedLibraryTypes.ProbeResult.Status, and error_messages is a required list of
        /// localizable messages from evteto.vapi.std.
        /// </summary>
        public static Lazy<StructType> probeResult = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("status", new EnumType(typeof(SubscribedLibraryTypes.ProbeResult.Status)));
            fields.Add("ssl_thumbprint", new OptionalType(new StringType()));
            fields.Add("error_messages", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.content.subscribed_library.probe_result", fields, typeof(SubscribedLibraryTypes.ProbeResult), validators, false, null);
        });
        
        /// <summary>
        /// client_token is optional and create_spec is required. create_spec uses the same
        /// libraryModel as update_spec and the result of get, so create, update and get all
        /// exchange one library shape.
        /// </summary>
        public static Lazy<StructType> createInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("client_token", new OptionalType(new StringType()));
            fields.Add("create_spec", new TypeReferenceImpl(new Lazy<IType>(() => StructDefinitions.libraryModel.Value)));
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        public static Lazy<IType> createOutput = new Lazy<IType>(() => {
            // The result is an identifier of type "com.evteto.content.Library", the same type
            // that delete, evict, get, sync and update accept as library_id.
            return new IdType("com.evteto.content.Library");
        });
        
        /// <summary>
        /// Delete, evict, get and sync each take exactly one parameter, library_id, with the same
        /// IdType; apart from the Lazy they live in, their input definitions are identical.
        /// </summary>
        public static Lazy<StructType> deleteInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_id", new IdType("com.evteto.content.Library"));
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        /// <summary>
        /// VoidType marks an operation with no result, as with evict, sync and update.
        /// </summary>
        public static Lazy<IType> deleteOutput = new Lazy<IType>(() => {
            return new VoidType();
        });
        
        public static Lazy<StructType> evictInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_id", new IdType("com.evteto.content.Library"));
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        public static Lazy<IType> evictOutput = new Lazy<IType>(() => {
            return new VoidType();
        });
        
        public static Lazy<StructType> get_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_id", new IdType("com.evteto.content.Library"));
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        /// <summary>
        /// The result is a libraryModel value, all of whose fields are optional.
        /// </summary>
        public static Lazy<IType> get_Output = new Lazy<IType>(() => {
            return new TypeReferenceImpl(new Lazy<IType>(() => StructDefinitions.libraryModel.Value));
        });
        
        /// <summary>
        /// The dictionary stays empty, so list takes no parameters, yet it still has an
        /// operation-input struct; its input is an empty struct value.
        /// </summary>
        public static Lazy<StructType> listInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        /// <summary>
        /// The result lists library identifiers, not models; each one has the same IdType that get
        /// takes as library_id.
        /// </summary>
        public static Lazy<IType> listOutput = new Lazy<IType>(() => {
            return new ListType(new IdType("com.evteto.content.Library"));
        });
        
        public static Lazy<StructType> syncInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_id", new IdType("com.evteto.content.Library"));
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        public static Lazy<IType> syncOutput = new Lazy<IType>(() => {
            return new VoidType();
        });
        
        /// <summary>
        /// Both parameters are required. Because update_spec uses libraryModel, whose fields are
        /// all optional, the type accepts a spec that sets only some of them.
        /// </summary>
        public static Lazy<StructType> updateInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_id", new IdType("com.evteto.content.Library"));
            fields.Add("update_spec", new TypeReferenceImpl(new Lazy<IType>(() => StructDefinitions.libraryModel.Value)));
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        public static Lazy<IType> updateOutput = new Lazy<IType>(() => {
            return new VoidType();
        });
        
        /// <summary>
        /// The only parameter is subscription_info, with no library_id, so this input names no
        /// existing library.
        /// </summary>
        public static Lazy<StructType> probeInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("subscription_info", new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.library.StructDefinitions.subscriptionInfo.Value)));
            List<ConstraintValidator> validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });
        
        /// <summary>
        /// probeResult is placed behind an inner Lazy instead of being read here, so building this
        /// output type does not run probeResult's factory.
        /// </summary>
        public static Lazy<IType> probeOutput = new Lazy<IType>(() => {
            return new TypeReferenceImpl(new Lazy<IType>(() => probeResult.Value));
        });
    }
}
