/*
 * Enforces a tagged-union rule on a structure value: a string discriminant field picks a case, the
 * fields listed for that case must be set optionals, and fields listed only for other cases must
 * be unset. The constructor merges every case's fields into one set, so the second check knows
 * which fields belong to the union at all. Problems are reported by throwing, not by returning
 * messages.
 */
using System;
using System.Collections.Generic;

namespace evteto.vapi.data
{
    public class UnionValidator : ConstraintValidator
    {
        private readonly string discriminantFieldName;
        private readonly Dictionary<string, List<string>> caseFields;
        private readonly ISet<string> allUnionFields;

        public UnionValidator(string discriminantFieldName, Dictionary<string, List<string>> caseFields)
        {
            if (discriminantFieldName == null)
            {
                throw new ArgumentNullException("discriminantFieldName");
            }
            if (caseFields == null)
            {
                throw new ArgumentNullException("caseFields");
            }
            this.discriminantFieldName = discriminantFieldName;
            this.caseFields = caseFields;
            allUnionFields = new HashSet<string>();
            foreach (var entry in caseFields)
            {
                foreach (var value in entry.Value)
                {
                    allUnionFields.Add(value);
                }
            }
        }

        public void Validate(IDataValue dataValue)
        {
            if (!(dataValue is StructValue))
            {
                throw new ArgumentException("Value is null or not a StructValue type.");
            }

            var structValue = dataValue as StructValue;
            if (!structValue.HasField(discriminantFieldName))
            {
                throw new Exception("Structure value does not have field " + discriminantFieldName);
            }

            // An optional discriminant is unwrapped to its held value, so both a plain and an
            // optional string field are accepted.
            var value = structValue.GetFieldValue(discriminantFieldName);
            if (value is OptionalValue)
            {
                value = (value as OptionalValue).Value;
            }

            if (!(value is StringValue))
            {
                throw new Exception("Discriminant value type is not string.");
            }

            // The dictionary indexer throws KeyNotFoundException for a discriminant with no case
            // entry.
            var expectedFields = caseFields[((StringValue) value).Value];

            // Example with cases A: [x] and B: [y, z] and discriminant "B": y and z must be set,
            // then x must be unset if the structure has it.
            ValidateExpectedFieldsAreSet(structValue, expectedFields);
            ValidateOtherFieldsAreNotSet(structValue, expectedFields);
        }

        private void ValidateExpectedFieldsAreSet(
            StructValue structValue, List<string> expectedFields)
        {
            foreach (var expectedField in expectedFields)
            {
                if (!(structValue.HasField(expectedField)))
                {
                    throw new Exception("Structure value does not have expected field " + expectedField);
                }
                var value = structValue.GetFieldValue(expectedField);
                if (!(value is OptionalValue))
                {
                    throw new Exception("Structure field value type is not optional.");
                }
                if (!((OptionalValue) value).IsSet)
                {
                    throw new ConstraintValidationException(RuntimeMessages.VapiDataStructureUnionMissing,
                        structValue.Name, expectedField);
                }
            }
        }

        private void ValidateOtherFieldsAreNotSet(
            StructValue structValue, List<string> expectedFields)
        {
            // Fields of the chosen case are removed first, so a field listed under several cases
            // is never required to be both set and unset.
            ISet<string> otherFieldsToCheck = new HashSet<string>(allUnionFields);
            foreach (var field in expectedFields) 
            {
                otherFieldsToCheck.Remove(field);
            }
            foreach (var field in otherFieldsToCheck)
            {
                // A union field the structure lacks is skipped here, while a missing expected
                // field in the check above throws.
                if (!structValue.HasField(field))
                {
                    continue;
                }
                var value = structValue.GetFieldValue(field);
                if (!(value is OptionalValue))
                {
                    throw new Exception("Structure field value type is not optional.");
                }
                if (((OptionalValue) value).IsSet)
                {
                    throw new CoreException(RuntimeMessages.VapiDataStructureUnionExtra, structValue.Name, field);
                }
            }
        }
    };
}
