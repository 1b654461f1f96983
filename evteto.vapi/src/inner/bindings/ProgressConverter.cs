using System;

using evteto.vapi.data;
using evteto.vapi.provider.exception;
using evteto.vapi.std;

namespace evteto.vapi.inner.bindings {
    /**
     * Utility to convert data values between different formats
     * for progress notifications.
     */
    public class ProgressConverter {
        // The name of the com.evteto.vapi.std.progress struct which is used to
        // report progress notifications.
        public static readonly string PROGRESS_STRUCT_NAME =
            "com.evteto.vapi.std.progress";

        // The name of the field holding the min value in a progress notification.
        public static readonly string PROGRESS_FIELD_MIN = "min";

        // The name of the field holding the max value in a progress notification.
        public static readonly string PROGRESS_FIELD_MAX = "max";

        // The name of the field holding the current value in a progress notification.
        public static readonly string PROGRESS_FIELD_CURRENT = "current";

        /**
         * Converts the data value representation of a progress notification to
         * the external (bindings) format.
         * <p>
         * The content of the Data Value structure is validated against the
         * expected type and contents of a progress notification.
         *
         * @param dataValue  The data value structure which is used in the
         *     internal representation of progress notifications.
         * @return The converted {@link Progress} instance.
         */
        public static Progress FromValue(IDataValue dataValue) {
            if (dataValue == null) {
                throw new ArgumentNullException("dataValue");
            }

            // Anything other than a struct is rejected before the name check.
            if (!(dataValue is StructValue)) {
                throw new BindingsException(String.Format(
                    "Invalid progress notification type: expected '{0}', found '{1}'",
                    PROGRESS_STRUCT_NAME, dataValue.GetDataType()));
            }

            var structValue = dataValue as StructValue;
            // The struct name must match exactly and case-sensitively.
            if (PROGRESS_STRUCT_NAME != structValue.Name) {
                throw new BindingsException(String.Format(
                    "Invalid progress notification type: expected '{0}', found '{1}'",
                    PROGRESS_STRUCT_NAME, structValue.Name));
            }

            long min = GetProgressField(structValue, PROGRESS_FIELD_MIN);
            long max = GetProgressField(structValue, PROGRESS_FIELD_MAX);
            long current = GetProgressField(structValue, PROGRESS_FIELD_CURRENT);

            // Progress's own range checks surface as ArgumentException. They are rethrown as
            // BindingsException so callers see a single error type.
            try {
                return new Progress(min, max, current);
            } catch (ArgumentException iae) {
                throw new BindingsException(
                    "Invalid progress notification.", iae);
            }
        }

        // Validates the given struct field and extracts its value. The validation
        // involves specifying an existing field with the given name
        // (e.g. "max"), and checking that the field is an integer value.
        private static long GetProgressField(StructValue progressStruct,
                                             String fieldName) {

            if (!progressStruct.HasField(fieldName)) {
                throw new BindingsException(
                    String.Format("Invalid progress notification type: missing field '{0}'.",
                                  fieldName));
            }

            IDataValue dataValue = progressStruct.GetFieldValue(fieldName);
            // Only IntegerValue is accepted. A double such as 5.0 fails, and so does a null field
            // value, which throws NullReferenceException.
            if (!(dataValue is IntegerValue)) {
                throw new BindingsException(
                    String.Format(
                        "Invalid progress notification type: expected integer field '{0}', found '{1}' value.",
                        fieldName, dataValue.GetDataType()));
            }

            IntegerValue intFieldValue = (IntegerValue) dataValue;
            return intFieldValue.Value;
        }
    }
}
