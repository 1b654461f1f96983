/*
 * Converts between ISO 8601 UTC strings with millisecond precision and DateTimeOffset values.
 * FromStringValue matches a fixed regular expression, checks each field's range and builds the
 * value in UTC, raising ConstraintValidationException on bad input; ToStringValue moves the value
 * to UTC, rejects years outside 1 to 9999, and formats it with the pattern given at construction.
 */
using System;
using System.Text.RegularExpressions;
using evteto.vapi.core;
using evteto.vapi.provider.exception;
using evteto.vapi.data;
using evteto.vapi.protocol.client.msg.json;

namespace evteto.vapi.util.converter
{
    /**
     * Convert DateTime to String(in ISO 8601).
     * <p>
     * ISO 8601 format: "yyyy-MM-dd'T'HH:mm:ss.SSSXXX";
     * Example: "2001-07-04T12:08:56.235Z" represents "2001-07-04 12:08:56.235
     * UTC".
     */
    internal sealed class DateTimeConverter
    {
        private static readonly TimeZoneInfo UTC_ZONE = TimeZoneInfo.Utc;
        private static readonly String DATETIME_PATTERN_STRING
                = "(\\d{4})-(\\d{2})-(\\d{2})T(\\d{2}):(\\d{2}):(\\d{2}).(\\d{3})Z";
        private static readonly Regex DATETIME_PATTERN
                = new Regex(DATETIME_PATTERN_STRING);
        /// <summary>
        /// Used only by ToStringValue; parsing always follows the fixed pattern above.
        /// </summary>
        private string formaterString;

        /**
        * Create a new date time converter with the specified format.
        *
        * @param format The format used to serialize datetime strings.
        */
        public DateTimeConverter(string format)
        {
            formaterString = format;
        }

        /**
        * Convert the time string into a DateTimeOffset.
        *
        * Example: Deserialize the date time string 2001-07-04T12:08:56.235Z
        * into a DateTimeOffset described as "2001-07-04 12:08:56.235 UTC".
        *
        * @param datetime A String matching the ISO 8601 pattern. Example:
        *            "2001-07-04T12:08:56.235Z".
        * @return A DateTimeOffset representing the datetime string.
        */
        public object FromStringValue(string datetime)
        {
            // Groups 1 to 7 hold year, month, day, hour, minute, second and milliseconds; for
            // 2001-07-04T12:08:56.235Z they are 2001, 7, 4, 12, 8, 56 and 235.
            Match m = DATETIME_PATTERN.Match(datetime);
            if (!m.Success)
            {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeInvalidFormat,
                        datetime, DATETIME_PATTERN_STRING);
            }
            int y = int.Parse(m.Groups[1].Value);
            int M = int.Parse(m.Groups[2].Value);
            int d = int.Parse(m.Groups[3].Value);
            int h = int.Parse(m.Groups[4].Value);
            int m_ = int.Parse(m.Groups[5].Value);
            int s = int.Parse(m.Groups[6].Value);
            int S = int.Parse(m.Groups[7].Value);
            // The pattern admits only digits, so no field can be negative; year 0000 is the one
            // lower bound caught here, and hours, minutes and seconds need only upper bounds.
            if (y <= 0)
            {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeYearBc,
                        datetime);
            }
            if (M < 1 || M > 12)
            {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeMonthInvalid,
                        datetime);
            }
            // This accepts day 31 in every month; a date such as 2001-02-30 passes here and fails
            // in the DateTimeOffset constructor below.
            if (d < 1 || d > 31)
            {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeDayInvalid,
                        datetime);
            }
            if (h > 23)
            {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeHourInvalid,
                        datetime);
            }
            if (m_ > 59)
            {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeMinuteInvalid,
                        datetime);
            }
            if (s > 59)
            {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeSecondInvalid,
                        datetime);
            }
            try
            {
                // The constructor rejects days past the month's end, and the catch turns that into
                // a ConstraintValidationException built from the input and the original message,
                // keeping the original as inner exception. Three-digit milliseconds always fall in
                // 0 to 999.
                DateTimeOffset dto = new DateTimeOffset(y, M, d, h, m_, s, S, TimeSpan.Zero /* UTC */);
                return dto;
            }
            catch (Exception e)
            {
                throw new ConstraintValidationException(
                        MessageFactory.GetMessage(
                            RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeInvalidTime,
                            new string[] { datetime, e.Message }), e);
            }
        }

        /**
        * Converts the given value to a string representation.
        *
        * @param dto The value to be converted.
        * @return A string representing the value of <code>dto</code>.
        */
        public string ToStringValue(DateTimeOffset dto)
        {
            // Normalising first makes the output independent of the input offset: 14:08:56.235 at
            // +02:00 becomes 12:08:56.235 UTC.
            DateTimeOffset dt = dto.ToUniversalTime();
            if (IsYearBC(dt))
            {
                throw new CoreException(
                    RuntimeMessages.VapiBindingsTypeconverterDatetimeSerializeYearBc,
                    new string[] { dto.ToString() });
            }
            if (dt.Year > 9999)
            {
                throw new CoreException(
                    RuntimeMessages.VapiBindingsTypeconverterDatetimeSerializeYearTooBig,
                    new string[] { dto.ToString() });
            }
            // The invariant culture keeps digits and separators the same whatever the machine's
            // locale.
            return dt.ToString(formaterString, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static bool IsYearBC(DateTimeOffset dto)
        {
            // A year of zero or below counts as before the common era.
            return dto.Year <= 0;
        }
    }
}
