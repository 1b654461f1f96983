/*
 * Wraps one IDataValue that may be absent, with a null Value marking the unset state, and reports
 * its own type as OPTIONAL. Constructors turn plain and nullable primitives, strings and char
 * arrays into matching value objects, mapping null inputs to unset; Value is assigned only through
 * init, so an instance does not change after construction. Typed getters share one pattern: a set
 * value of the requested type is unwrapped, another type throws a mismatch CoreException, and
 * unset either throws or yields a fallback, by getter form. Equality, hashing and text delegate to
 * the wrapped value when present.
 */
using System;

namespace evteto.vapi.data
{
    /// <summary>
    /// Value null means unset; IsSet is the only state flag.
    /// </summary>
    public sealed class OptionalValue : IDataValue
    {
        /// <summary>
        /// Null here is the whole unset state; there is no separate flag to keep in step, so
        /// whatever is assigned to Value alone decides IsSet.
        /// </summary>
        public IDataValue Value { get; private set; }

        /// <summary>
        /// Gives the same result as passing null to the IDataValue constructor: an unset optional.
        /// </summary>
        public OptionalValue()
        {
            init(null);
        }

        /// <summary>
        /// No null check: null gives an unset optional, and an OptionalValue argument is stored as
        /// a set value, so new OptionalValue(new OptionalValue()) is set even though its inner
        /// optional is not.
        /// </summary>
        public OptionalValue(IDataValue value)
        {
            init(value);
        }

        /// <summary>
        /// Single assignment point for Value; every constructor funnels through here.
        /// </summary>
        private void init(IDataValue value)
        {
            Value = value;
        }

        /// <summary>
        /// The non-nullable primitive constructors always produce a set optional.
        /// </summary>
        public OptionalValue(bool value)
        {
            init(BooleanValue.Instance(value));
        }

        public OptionalValue(long value)
        {
            init(new IntegerValue(value));
        }

        public OptionalValue(double value)
        {
            init(new DoubleValue(value));
        }

        /// <summary>
        /// A null reference here gives an unset optional instead of a StringValue, because
        /// StringValue rejects null.
        /// </summary>
        public OptionalValue(string value)
        {
            if (value != null)
            {
                init(new StringValue(value));
            }
            else
            {
                init(null);
            }
        }

        /// <summary>
        /// A null array gives an unset optional instead of a SecretValue, because SecretValue
        /// rejects null.
        /// </summary>
        public OptionalValue(char[] value)
        {
            if (value != null)
            {
                init(new SecretValue(value));
            }
            else
            {
                init(null);
            }
        }

        /// <summary>
        /// The nullable overloads mirror the plain ones, except that a null argument yields an
        /// unset optional instead of a value object.
        /// </summary>
        public OptionalValue(bool? value)
        {
            if (value != null)
            {
                init(BooleanValue.Instance((value.Value)));
            }
            else
            {
                init(null);
            }
        }

        public OptionalValue(long? value)
        {
            if (value != null)
            {
                init(new IntegerValue(value.Value));
            }
            else
            {
                init(null);
            }
        }

        public OptionalValue(double? value)
        {
            if (value != null)
            {
                init(new DoubleValue(value.Value));
            }
            else
            {
                init(null);
            }
        }

        /// <summary>
        /// Reports OPTIONAL for the wrapper whether or not, and whatever, it wraps; callers needing
        /// the inner type must inspect Value.
        /// </summary>
        public DataType GetDataType()
        {
            return DataType.OPTIONAL;
        }

        public bool IsSet { get { return (Value != null); } }

        /// <summary>
        /// Two unset optionals are equal; a set one never equals an unset one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The type test comes first, so comparing with null or with a bare value object, even
            // one equal to Value, returns false.
            if (obj is OptionalValue)
            {
                var optionalValue = obj as OptionalValue;
                if (optionalValue.IsSet && IsSet)
                {
                    // Delegates to the wrapped value's own Equals, so equality of two set
                    // optionals is only as strict as that type makes it.
                    return optionalValue.Value.Equals(Value);
                }
                if (!optionalValue.IsSet && !IsSet)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unset hashes to 0 and set delegates to the wrapped value, which keeps two unset
        /// optionals, equal by Equals, hashing alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (Value != null) ? Value.GetHashCode() : 0;
        }

        /// <summary>
        /// An unset optional renders as an empty string, never null.
        /// </summary>
        public override string ToString()
        {
            return (Value != null) ? Value.ToString() : string.Empty;
        }

        /// <summary>
        /// Shared by the three getters: a set value of another type always throws, whatever
        /// throwOnUnset says.
        /// </summary>
        private long GetIntegerInternal(bool throwOnUnset, long orElse)
        {
            var curValue = Value;
            // IsSet is checked before the type so an unset value never reaches curValue.GetType(),
            // which would fail on null.
            if (IsSet)
            {
                // Exact type test with no conversion: an optional holding an IntegerValue of 5
                // makes GetDouble throw a mismatch naming "Double" and the runtime type, rather
                // than returning 5.0.
                if (curValue is IntegerValue)
                {
                    var intValue = (IntegerValue) curValue;
                    return intValue.Value;
                }
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "Integer", curValue.GetType().ToString());
            }
            if (throwOnUnset)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            return orElse;
        }

        /// <summary>
        /// The 0 fallback is never returned because an unset value throws first.
        /// </summary>
        public long GetInteger()
        {
            return GetIntegerInternal(true, 0L);
        }

        /// <summary>
        /// Example: unset with orElse 7 returns 7; holding IntegerValue 3 returns 3; holding a
        /// DoubleValue throws whatever orElse is.
        /// </summary>
        public long GetIntegerOrElse(long orElse)
        {
            return GetIntegerInternal(false, orElse);
        }

        /// <summary>
        /// Checks IsSet first, so only a type mismatch can still throw.
        /// </summary>
        public long? GetIntegerOrNull()
        {
            return (!IsSet) ? null : GetInteger();
        }

        /// <summary>
        /// Same flow as GetIntegerInternal, but accepts only DoubleValue.
        /// </summary>
        private double GetDoubleInternal(bool throwOnUnset, double orElse)
        {
            var curValue = Value;
            if (IsSet)
            {
                if (curValue is DoubleValue)
                {
                    var doubleValue = (DoubleValue) curValue;
                    return doubleValue.Value;
                }
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "Double", curValue.GetType().ToString());
            }
            if (throwOnUnset)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            return orElse;
        }

        /// <summary>
        /// The 0.0 fallback is never returned because throwOnUnset is true.
        /// </summary>
        public double GetDouble()
        {
            return GetDoubleInternal(true, 0.0);
        }

        public double GetDoubleOrElse(double orElse)
        {
            return GetDoubleInternal(false, orElse);
        }

        /// <summary>
        /// Same guard as GetIntegerOrNull: unset gives null, while a set non-double value still
        /// throws.
        /// </summary>
        public double? GetDoubleOrNull()
        {
            return (!IsSet) ? null : GetDouble();
        }

        /// <summary>
        /// Accepts only BooleanValue; otherwise follows the integer flow.
        /// </summary>
        private bool GetBooleanInternal(bool throwOnUnset, bool orElse)
        {
            var curValue = Value;
            if (IsSet)
            {
                if (curValue is BooleanValue)
                {
                    var boolValue = (BooleanValue)curValue;
                    return boolValue.Value;
                }
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "Boolean", curValue.GetType().ToString());
            }
            if (throwOnUnset)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            return orElse;
        }

        /// <summary>
        /// The true fallback is never used because an unset value throws first.
        /// </summary>
        public bool GetBoolean()
        {
            return GetBooleanInternal(true, true);
        }

        public bool GetBooleanOrElse(bool orElse)
        {
            return GetBooleanInternal(false, orElse);
        }

        /// <summary>
        /// Unset gives null; a set non-boolean value throws the mismatch exception.
        /// </summary>
        public bool? GetBooleanOrNull()
        {
            return (!IsSet) ? null : GetBoolean();
        }

        /// <summary>
        /// Accepts only StringValue; a SecretValue is not turned into text, so GetString on an
        /// optional built from a char array throws.
        /// </summary>
        private String GetStringInternal(bool throwOnUnset, string orElse)
        {
            var curValue = Value;
            if (IsSet)
            {
                if (curValue is StringValue)
                {
                    return ((StringValue) curValue).Value;
                }
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "String", curValue.GetType().ToString());
            }
            if (throwOnUnset)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            return orElse;
        }

        /// <summary>
        /// The "" fallback is never returned since throwOnUnset is true.
        /// </summary>
        public String GetString()
        {
            return GetStringInternal(true, "");
        }

        /// <summary>
        /// A null orElse is passed through unchanged, which GetStringOrNull relies on.
        /// </summary>
        public String GetStringOrElse(string orElse) 
        {
            return GetStringInternal(false, orElse);
        }

        /// <summary>
        /// Null for unset; a set non-string value still throws.
        /// </summary>
        public String GetStringOrNull()
        {
            return GetStringOrElse(null);
        }

        /// <summary>
        /// Accepts only SecretValue, so an optional built from a string does not satisfy GetSecret.
        /// </summary>
        private char[] GetSecretInternal(bool throwOnUnset, char[] orElse)
        {
            var curValue = Value;
            if (IsSet)
            {
                if (curValue is SecretValue)
                {
                    return ((SecretValue)curValue).Value;
                }
                // The mismatch message names the expected type as "String" even though a secret is
                // asked for.
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "String", curValue.GetType().ToString());
            }
            if (throwOnUnset)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            return orElse;
        }

        /// <summary>
        /// The empty array fallback is never returned because an unset value throws first.
        /// </summary>
        public char[] GetSecret()
        {
            return GetSecretInternal(true, new char[0]);
        }

        /// <summary>
        /// Returns the array the SecretValue exposes when set, or orElse when unset.
        /// </summary>
        public char[] GetSecretOrElse(char[] orElse)
        {
            return GetSecretInternal(false, orElse);
        }

        /// <summary>
        /// Unset gives null; a set non-secret value throws the mismatch exception.
        /// </summary>
        public char[] GetSecretOrNull()
        {
            return GetSecretOrElse(null);
        }

        /// <summary>
        /// GetOptional, GetList and GetStruct have no fallback form; unset always throws.
        /// </summary>
        public OptionalValue GetOptional()
        {
            var curValue = Value;
            if (!IsSet)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            // A nested optional is returned as stored, so the result may itself be unset; check
            // its IsSet before reading from it.
            if (curValue is OptionalValue)
            {
                return (OptionalValue)curValue;
            }
            throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "Optional", curValue.GetType().ToString());
        }

        /// <summary>
        /// Same three-way check as GetOptional, applied to ListValue.
        /// </summary>
        public ListValue GetList()
        {
            var curValue = Value;
            if (!IsSet)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            if (curValue is ListValue)
            {
                return (ListValue)curValue;
            }
            throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "List", curValue.GetType().ToString());
        }

        /// <summary>
        /// Same three-way check, applied to StructValue.
        /// </summary>
        public StructValue GetStruct()
        {
            var curValue = Value;
            if (!IsSet)
            {
                throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueUnset);
            }
            if (curValue is StructValue)
            {
                return (StructValue) curValue;
            }
            throw new CoreException(RuntimeMessages.VapiDataOptionalGetvalueMismatch, "Struct", curValue.GetType().ToString());
        }
    }
}
