/*
 * Declares the standard structure and error types as lazily built singletons, each constructed on
 * the first read of its Value and reused afterwards. Every error type comes from one helper, so
 * all ten share the same two fields, messages and data, and differ only in the name suffix and the
 * bound class. The messages field reaches the localizable message type through its own Lazy, so
 * building an error type does not itself read that type's Value. StructTypeUtil reads these fields
 * to fill its name-to-type map.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.std
{
   /// <summary>
   /// The structure types of the standard structures.
   /// </summary>
   public class StructDefinitions
   {
      /// <summary>
      /// The default Lazy constructor is thread-safe, so each factory runs at most once even when
      /// first reads race. This type is built with an empty field dictionary.
      /// </summary>
      public static readonly Lazy<StructType> authenticationScheme = new Lazy<StructType>(() =>
         new StructType("com.evteto.vapi.std.authentication_scheme", new Dictionary<string, IType>(),
            typeof(AuthenticationScheme)));

      public static readonly Lazy<StructType> dynamicID = new Lazy<StructType>(() =>
         new StructType("com.evteto.vapi.std.dynamic_ID", new Dictionary<string, IType> {
            { "type", new StringType() },
            { "id", new IdType(null) }
         }, typeof(DynamicID)));

      public static readonly Lazy<StructType> localizableMessage = new Lazy<StructType>(() =>
         new StructType("com.evteto.vapi.std.localizable_message", new Dictionary<string, IType> {
            { "id", new StringType() },
            { "default_message", new StringType() },
            { "args", new ListType(new StringType()) }
         }, typeof(LocalizableMessage)));
   }

   /// <summary>
   /// Names of the standard data structures.
   /// </summary>
   public static class StandardDataFactory
   {
      /// <summary>The name of the not-found error.</summary>
      public static readonly string NOT_FOUND = "com.evteto.vapi.std.errors.not_found";
   }
}

namespace evteto.vapi.std.errors
{
   /// <summary>
   /// The types of the standard errors (all fields of Error: messages and data) and their helper
   /// structures.
   /// </summary>
   public class StructDefinitions
   {
      /// <summary>
      /// Builds the full name from a fixed prefix plus the suffix; for example "not_found" gives
      /// "com.evteto.vapi.std.errors.not_found", the same string as StandardDataFactory.NOT_FOUND.
      /// </summary>
      private static ErrorType NewError(string name, Type binding)
      {
         // The namespace is spelled out because inside this namespace the bare name
         // StructDefinitions means the errors class, which has no localizableMessage member.
         return new ErrorType("com.evteto.vapi.std.errors." + name, new Dictionary<string, IType> {
            { "messages", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))) },
            { "data", new OptionalType(new DynamicStructType()) }
         }, binding);
      }

      /// <summary>
      /// The error classes take the name of their backing value from these fields, for example
      /// NotFound reads notFound.Value.Name, so each suffix must stay paired with its bound class.
      /// </summary>
      public static readonly Lazy<ErrorType> error = new Lazy<ErrorType>(() => NewError("error", typeof(Error)));
      public static readonly Lazy<ErrorType> alreadyExists = new Lazy<ErrorType>(() => NewError("already_exists", typeof(AlreadyExists)));
      public static readonly Lazy<ErrorType> alreadyInDesiredState = new Lazy<ErrorType>(() => NewError("already_in_desired_state", typeof(AlreadyInDesiredState)));
      public static readonly Lazy<ErrorType> canceled = new Lazy<ErrorType>(() => NewError("canceled", typeof(Canceled)));
      public static readonly Lazy<ErrorType> concurrentChange = new Lazy<ErrorType>(() => NewError("concurrent_change", typeof(ConcurrentChange)));
      public static readonly Lazy<ErrorType> featureInUse = new Lazy<ErrorType>(() => NewError("feature_in_use", typeof(FeatureInUse)));
      public static readonly Lazy<ErrorType> internalServerError = new Lazy<ErrorType>(() => NewError("internal_server_error", typeof(InternalServerError)));
      public static readonly Lazy<ErrorType> invalidArgument = new Lazy<ErrorType>(() => NewError("invalid_argument", typeof(InvalidArgument)));
      public static readonly Lazy<ErrorType> notFound = new Lazy<ErrorType>(() => NewError("not_found", typeof(NotFound)));
      public static readonly Lazy<ErrorType> unauthenticated = new Lazy<ErrorType>(() => NewError("unauthenticated", typeof(Unauthenticated)));

      /// <summary>
      /// argumentLocations and fileLocations have identical fields, so only their names and bound
      /// classes tell them apart in a name-keyed map.
      /// </summary>
      public static readonly Lazy<StructType> argumentLocations = new Lazy<StructType>(() =>
         new StructType("com.evteto.vapi.std.errors.argument_locations", new Dictionary<string, IType> {
            { "primary", new StringType() },
            { "secondary", new ListType(new StringType()) }
         }, typeof(ArgumentLocations)));

      public static readonly Lazy<StructType> fileLocations = new Lazy<StructType>(() =>
         new StructType("com.evteto.vapi.std.errors.file_locations", new Dictionary<string, IType> {
            { "primary", new StringType() },
            { "secondary", new ListType(new StringType()) }
         }, typeof(FileLocations)));

      /// <summary>All standard error types, for name lookup.</summary>
      internal static IEnumerable<Lazy<ErrorType>> AllErrors
      {
         get
         {
            // A new array is built on each read and holds only the Lazy wrappers, so no type is
            // created until a caller reads Value. An error field added above is registered by
            // StructTypeUtil only if it is also listed here.
            return new[] { error, alreadyExists, alreadyInDesiredState, canceled, concurrentChange, featureInUse,
                           internalServerError, invalidArgument, notFound, unauthenticated };
         }
      }
   }
}
