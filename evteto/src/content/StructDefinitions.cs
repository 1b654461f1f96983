/*
 * Holds lazily built vAPI type descriptions for three structures. Each one is a Lazy<StructType>
 * whose factory maps wire field names to IType descriptors and ties the description to a binding
 * class. The description is built on the first read of its Value and reused after that.
 * PrincipalInfo reads principalInfo.Value both for its type and for the name of its empty
 * StructValue. References to structures in evteto.content.library are placed behind their own Lazy
 * inside TypeReferenceImpl, so the referenced definition is not read while these dictionaries are
 * filled.
 */
namespace evteto.content {
    using System;
    using System.Collections.Generic;
    using evteto.vapi.bindings;
    using evteto.vapi.bindings.type;
    using evteto.vapi.data;
    using evteto.vapi.protocol;
    
    
    /// <summary>
    /// This class defines the bootstrapping for the vapi data structures used in
    /// the package.
    /// </summary>
    public class StructDefinitions {
        
        /// <summary>
        /// Every field is wrapped in OptionalType, so a value with any of the four missing still
        /// matches. With validators null, the three integer fields carry no range or ordering
        /// constraint here.
        /// </summary>
        public static Lazy<StructType> configurationModel = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("automatic_sync_enabled", new OptionalType(new BooleanType()));
            fields.Add("automatic_sync_start_hour", new OptionalType(new IntegerType()));
            fields.Add("automatic_sync_stop_hour", new OptionalType(new IntegerType()));
            fields.Add("maximum_concurrent_item_syncs", new OptionalType(new IntegerType()));
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.content.configuration_model", fields, typeof(ConfigurationModel), validators, false, null);
        });
        
        public static Lazy<StructType> libraryModel = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("id", new OptionalType(new IdType("com.evteto.content.Library")));
            fields.Add("creation_time", new OptionalType(new DateTimeType()));
            fields.Add("description", new OptionalType(new StringType()));
            fields.Add("last_modified_time", new OptionalType(new DateTimeType()));
            fields.Add("last_sync_time", new OptionalType(new DateTimeType()));
            fields.Add("name", new OptionalType(new StringType()));
            // The element type is taken from
            // evteto.content.library.StructDefinitions.storageBacking only when the inner Lazy
            // runs.
            fields.Add("storage_backings", new OptionalType(new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.library.StructDefinitions.storageBacking.Value)))));
            // The allowed values come from the nested enum LibraryModel.LibraryType.
            fields.Add("type", new OptionalType(new EnumType(typeof(LibraryModel.LibraryType))));
            fields.Add("optimization_info", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.library.StructDefinitions.optimizationInfo.Value))));
            fields.Add("version", new OptionalType(new StringType()));
            fields.Add("publish_info", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.library.StructDefinitions.publishInfo.Value))));
            fields.Add("subscription_info", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.library.StructDefinitions.subscriptionInfo.Value))));
            fields.Add("server_guid", new OptionalType(new IdType("com.evteto.vcenter.VCenter")));
            List<ConstraintValidator> validators = null;
            // Unlike the other two definitions, this one passes true and names "id" in the last
            // argument; that is the same field declared above as an IdType of
            // com.evteto.content.Library.
            return new StructType("com.evteto.content.library_model", fields, typeof(LibraryModel), validators, true, new List<string> { "id" });
        });
        
        /// <summary>
        /// Unlike the other two, neither field here is optional, so both are required by the type.
        /// PrincipalInfo._GetDataValue fills these same names, writing its group_ field under the
        /// wire name "group".
        /// </summary>
        public static Lazy<StructType> principalInfo = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("principal", new StringType());
            fields.Add("group", new BooleanType());
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.content.principal_info", fields, typeof(PrincipalInfo), validators, false, null);
        });
    }
}
