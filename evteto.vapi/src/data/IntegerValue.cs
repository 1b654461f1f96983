/*
 * Immutable wrapper around a 64-bit integer for the integer data kind; its equality, hash and text
 * all come from the wrapped long.
 */
namespace evteto.vapi.data
{
    public sealed class IntegerValue : IDataValue
    {
        public long Value { get; private set; }
        
        public IntegerValue(long value)
        {
            Value = value;
        }

        public DataType GetDataType()
        {
            return DataType.INTEGER;
        }

        /// <summary>
        /// Equal only to another IntegerValue holding the same number, so an IntegerValue of 5
        /// never equals a double or string value of 5.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is IntegerValue)
            {
                var intValue = obj as IntegerValue;
                return intValue.Value.Equals(Value);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }

    }
}
