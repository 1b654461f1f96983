/*
 * Collects the runtime's error text as static readonly strings, grouped by area: structure
 * bindings, the type converter, data values and definitions, and JSON protocol and signing. They
 * are readonly fields rather than const, so callers in other assemblies read a changed text at run
 * time instead of having it copied into them when they compile. string.Format throws
 * FormatException when a placeholder index is past the arguments given, and it ignores extra
 * arguments.
 */
namespace evteto.vapi
{
   /// <summary>
   /// The runtime's message templates. Each member is passed as the message id and is also the
   /// string.Format template of the message, so its {n} placeholders match the arguments its callers give.
   /// </summary>
   public static class RuntimeMessages
   {
      #region Bindings: structure binding classes

      public static readonly string VapiBindingsStructbindingInconsistentTypeInfo = "The binding class '{0}' of the structure type is not a structure binding.";
      public static readonly string VapiBindingsStructbindingStructCtorError = "Could not create an instance of the binding class of structure '{0}' ('{1}').";
      public static readonly string VapiBindingsStructbindingStructGetterError = "Calling getter '{0}' of class '{1}' failed.";
      public static readonly string VapiBindingsStructbindingStructMissingGetter = "Getter '{0}' is missing in class '{1}'.";
      public static readonly string VapiBindingsStructbindingStructMissingSetter = "Setter '{0}' is missing in class '{1}'.";
      /// <summary>
      /// Takes three arguments: setter, class and value type. With ('setX', 'Foo', 'Int64') it
      /// reads: Calling setter 'setX' of class 'Foo' with a value of type 'Int64' failed.
      /// </summary>
      public static readonly string VapiBindingsStructbindingStructSetFieldError = "Calling setter '{0}' of class '{1}' with a value of type '{2}' failed.";
      /// <summary>
      /// {0} is the binding class, {1} the structure and {2} the type it must be assignable to.
      /// Here the class comes first, while the getter and setter messages above put the class last.
      /// </summary>
      public static readonly string VapiBindingsStructbindingUnexpectedBindingClass = "Binding class '{0}' of structure '{1}' is not assignable to '{2}'.";

      #endregion

      #region Bindings: type converter

      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeDayInvalid = "Invalid day in date-time '{0}'.";
      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeHourInvalid = "Invalid hour in date-time '{0}'.";
      /// <summary>
      /// Takes the text that was read, then the format pattern it was expected to match.
      /// </summary>
      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeInvalidFormat = "Date-time '{0}' does not match the format '{1}'.";
      /// <summary>
      /// {1} sits after the colon without quotes, so it takes a further detail such as an inner
      /// error message.
      /// </summary>
      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeInvalidTime = "Invalid date-time '{0}': {1}";
      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeMinuteInvalid = "Invalid minute in date-time '{0}'.";
      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeMonthInvalid = "Invalid month in date-time '{0}'.";
      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeSecondInvalid = "Invalid second in date-time '{0}'.";
      /// <summary>
      /// The Deserialize messages name the text being read, while the Serialize messages name the
      /// value being written.
      /// </summary>
      public static readonly string VapiBindingsTypeconverterDatetimeDeserializeYearBc = "Date-time '{0}' has a year before the common era.";
      public static readonly string VapiBindingsTypeconverterDatetimeSerializeYearBc = "Date-time '{0}' has a year before the common era and cannot be written.";
      public static readonly string VapiBindingsTypeconverterDatetimeSerializeYearTooBig = "Date-time '{0}' has a year past 9999 and cannot be written.";
      public static readonly string VapiBindingsTypeconverterEnumInvalidBindingClass = "Class '{0}' is not an enumeration binding class.";
      public static readonly string VapiBindingsTypeconverterEnumValueofError = "Could not get the constant of enumeration '{0}' named '{1}'.";
      public static readonly string VapiBindingsTypeconverterFromvalueStructFieldError = "Could not convert field '{0}' of structure '{1}' from its data value.";
      /// <summary>
      /// Has no placeholders, so the repeated key is not named; the key/value entry and set
      /// messages below do the same.
      /// </summary>
      public static readonly string VapiBindingsTypeconverterMapDuplicateElement = "A map value holds the same key more than once.";
      public static readonly string VapiBindingsTypeconverterMapUnexpectedKeyValueEntry = "A map value holds an entry that is not a key/value structure.";
      public static readonly string VapiBindingsTypeconverterSetDuplicateElement = "A set value holds the same element more than once.";
      public static readonly string VapiBindingsTypeconverterTovalueStructFieldError = "Could not convert field '{0}' of structure '{1}' to a data value.";
      /// <summary>
      /// {0} is the expected type and {1} the type actually found.
      /// </summary>
      public static readonly string VapiBindingsTypeconverterUnexpectedJavaClass = "Expected a value of type '{0}', but got '{1}'.";
      public static readonly string VapiBindingsTypeconverterUnsupportedType = "Type '{0}' has no converter.";
      public static readonly string VapiBindingsTypeconverterUriInvalidFormat = "'{0}' is not a valid URI.";
      public static readonly string VapiBindingsTypeconverterVoiddefExpectNull = "A void value must be null, but got a value of type '{0}'.";

      #endregion

      #region Data values and definitions

      /// <summary>
      /// {0} is inserted without quotes, which suits a type or kind name, while {1} is quoted. The
      /// optional-value and validate messages below split their arguments the same way.
      /// </summary>
      public static readonly string VapiDataListGetMismatch = "List entry expected to be {0}, but is '{1}'.";
      /// <summary>
      /// {1} is the entry's index. For example, 'x' at 2 gives: Invalid list entry 'x' at index 2.
      /// </summary>
      public static readonly string VapiDataListInvalidEntry = "Invalid list entry '{0}' at index {1}.";
      public static readonly string VapiDataOpaqueDefinitionNullValue = "An opaque value must not be null.";
      public static readonly string VapiDataOptionalGetvalueMismatch = "Optional value expected to hold {0}, but holds '{1}'.";
      public static readonly string VapiDataOptionalGetvalueUnset = "The optional value is not set.";
      public static readonly string VapiDataOptionalValidate = "Invalid value of optional.";
      public static readonly string VapiDataSecretNullChararray = "A secret value must not be null.";
      public static readonly string VapiDataStringNullString = "A string value must not be null.";
      /// <summary>
      /// The resolved and not-resolved messages take only the reference name; the resolve mismatch
      /// below adds the target structure as {1}.
      /// </summary>
      public static readonly string VapiDataStructrefAlreadyResolved = "Structure reference '{0}' is already resolved.";
      public static readonly string VapiDataStructrefNotResolved = "Structure reference '{0}' is not resolved.";
      public static readonly string VapiDataStructrefResolveTypeMismatch = "Structure reference '{0}' cannot be resolved to structure '{1}'.";
      public static readonly string VapiDataStructrefStructureNotDefined = "Structure '{0}' is referenced but not defined.";
      public static readonly string VapiDataStructureFieldInvalid = "Structure '{0}' has an invalid value in field '{1}'.";
      /// <summary>
      /// The structure comes first and the field second, while the getfield message below puts the
      /// field first.
      /// </summary>
      public static readonly string VapiDataStructureFieldMissing = "Structure '{0}' is missing the required field '{1}'.";
      public static readonly string VapiDataStructureGetfieldInvalid = "Field '{0}' is not set in structure '{1}'.";
      public static readonly string VapiDataStructureUnionExtra = "Structure '{0}' has field '{1}' set, which its union case does not allow.";
      public static readonly string VapiDataStructureUnionMissing = "Structure '{0}' is missing field '{1}', which its union case requires.";
      public static readonly string VapiDataValidateNullValue = "Expected a value of type {0}, but got none.";
      public static readonly string VapiDataValidateTypeMismatch = "Expected a value of type {0}, but got {1}.";

      #endregion

      #region JSON protocol and signing

      /// <summary>
      /// {0} follows the colon and takes the text of the underlying read error; the write message
      /// below does the same.
      /// </summary>
      public static readonly string VapiJsonDeserializeIoerror = "Failed to read the JSON response: {0}";
      public static readonly string VapiJsonSerializeIoerror = "Failed to write the JSON request: {0}";
      /// <summary>
      /// The signing and SSO messages have no placeholders, so string.Format ignores any arguments
      /// passed with them. A literal brace added to any template here would have to be doubled, as
      /// {{ or }}.
      /// </summary>
      public static readonly string VapiSignatureCanonicalization = "Failed to canonicalize the JSON request.";
      public static readonly string VapiSignatureHokexpected = "A holder-of-key SAML token is needed to sign the request.";
      public static readonly string VapiSignatureSerialization = "Failed to serialize the security context.";
      public static readonly string VapiSignatureSign = "Failed to sign the request.";
      public static readonly string VapiSsoSignprocDecoderequest = "Failed to decode the request for signing.";

      #endregion
   }
}
