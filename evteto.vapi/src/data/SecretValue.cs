/*
 * Holds secret characters in a mutable char array so they can be wiped in place, and keeps them
 * out of its text form.
 */
namespace evteto.vapi.data
{
    public sealed class SecretValue : IDataValue
    {
        public char[] Value { get; private set; }
        
        /// <summary>
        /// The caller's array is kept, not copied, so changes or Clear on either side affect both;
        /// a null array throws CoreException.
        /// </summary>
        public SecretValue(char[] value)
        {
            if (value == null)
            {
                throw new CoreException(RuntimeMessages.VapiDataSecretNullChararray);
            }
            Value = value;
        }

        public DataType GetDataType()
        {
            return DataType.SECRET;
        }

        /// <summary>
        /// Overwrites every character with a space and keeps the length, so three characters become
        /// three spaces; equality and hash afterwards reflect the blanked content.
        /// </summary>
        public void Clear()
        {
            for (var i = 0; i < Value.Length; i ++)
            {
                Value[i] = ' ';
            }
        }

        public override bool Equals(object obj)
        {
            if (obj is SecretValue)
            {
                var secretValue = obj as SecretValue;
                if (secretValue.Value.Length != Value.Length)
                {
                    return false;
                }
                for (var i = 0; i < secretValue.Value.Length; i ++)
                {
                    if (secretValue.Value[i] != Value[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sums character hashes, so the hash changes after Clear and ignores order: "ab" and "ba"
        /// hash alike but are not equal.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 0;
            foreach (var element in Value)
            {
                hashCode += element.GetHashCode();
            }
            return hashCode;
        }


        public override string ToString()
        {
            return "<secret>";
        }

    }
}
