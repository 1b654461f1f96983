/*
 * Immutable wrapper around a non-null string for the string data kind.
 */
using System;

namespace evteto.vapi.data
{
    public sealed class StringValue : IDataValue
    {
        public String Value { get; private set; }

        public StringValue(String value)
        {
            if (value == null)
            {
                throw new CoreException(RuntimeMessages.VapiDataStringNullString);
            }
            Value = value;
        }

        public DataType GetDataType()
        {
            return DataType.STRING;
        }

        /// <summary>
        /// Uses string.Equals, so the match is ordinal and case-sensitive: "A" and "a" are
        /// different values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is StringValue)
            {
                var stringValue = obj as StringValue;
                return stringValue.Value.Equals(Value);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Returns the raw text with no quotes, so a list holding "a" and "b" prints as [a, b].
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }
}
