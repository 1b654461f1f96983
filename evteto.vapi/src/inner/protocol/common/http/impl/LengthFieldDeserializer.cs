   using System;
   using System.IO;
   using System.Linq;
   using System.Text;

   namespace evteto.vapi.inner.protocol.common.http.impl
   {
      /**
       * Deserializes the chunk length field in an HTTP chunked transfer encoding frame. The
       * field has the following form.
       *
       * Chunk         = (Length) CRLF Data
       * Length        = Number not exceeding 8 digits in base 16
       * Data          = Length x OCTET
       *
       * ;; CR LF character sequences.
       * CRLF          = CR LF
       * CR            = #x0D
       * LF            = #x0A
       *
       * It can be used as a streaming parser - each time read() is called it continues
       * from where it ended on the previous call.
       */
      public sealed class LengthFieldDeserializer
      {
         private static readonly Encoding ASCII = Encoding.ASCII;
         private static readonly int HEX_RADIX = 16;

         private readonly int maxAllowedHexDigits;
         private readonly MemoryStream hexDigits;
         private bool done;
         private bool expectLf;

         /**
          * Constructs a {@code LengthFieldDeserializer} that can deserialize a length field
          * with up to 'maxAllowedHexDigits' hexadecimal digits.
          */
         public LengthFieldDeserializer(int maxAllowedHexDigits)
         {
            // At least one digit must be allowed, or no length could ever be parsed.
            if (maxAllowedHexDigits <= 0)
            {
               throw new ArgumentOutOfRangeException();
            }
            this.maxAllowedHexDigits = maxAllowedHexDigits;
            this.hexDigits = new MemoryStream(maxAllowedHexDigits);
            this.done = false;
         }

         /**
          * Extracts the length field's bytes and interprets them as a unsigned int32
          * represented in hexadecimal base. After the hex digits has been extracted, this
          * method also checks for the LF character which needs to follow the CR character, which
          * marks the end of the hex digits.
          *
          * If a syntax error crops up, an IOException is thrown. If EOS is reached
          * from the input, an exception is thrown to the caller. If the timeout expires,
          * null is returned.
          *
          * @param input The source of the field's octets.
          * @return Either the fully extracted field or null if further read attempts need to be
          * made.
          */
         public Nullable<int> Read(BinaryInput input)
         {
            if (done)
            {
               throw new Exception(
                     "Field already extracted. The deserializer can be used only for a single field.");
            }
            // Returns null on a temporary lack of data, and also on a clean end of stream before
            // any digit.
            Nullable<int> length = null;
            while (length == null)
            {
               int b = input.Read();
               if (b == BinaryInput.NO_DATA_TEMPORARY)
               {
                  // no data is available for reading yet, but there is no timeout yet
                  break;
               }
               else if (b == BinaryInput.NO_DATA_PERMANENT)
               {
                  // End of stream with no digits is treated as having no more chunks. The instance
                  // is then marked done and cannot be reused.
                  if (hexDigits.Length == 0) {
                      done = true;
                      break;
                  }
                  // input digits are not yet complete
                  throw new IOException("Unexpected end of stream while reading frame length field.");
               }
               else if (expectLf)
               {
                  AssertLf(b);
                  expectLf = false;
                  length = ParseHex(hexDigits.ToArray());
                  done = true;
               }
               else if (b == 13)
               {
                  if (hexDigits.Length > 0) {
                     expectLf = true;
                  } else {
                    throw new IOException("Length field contains no digits.");
                  }
               }
               else
               {
                  AssertHexDigit(b);
                  hexDigits.WriteByte((byte) b);
               }
            }
            return length;
         }

         private static void AssertLf(int b)
         {
            if (b != 10)
            {
               throw new IOException("Expected line-feed ASCII character. Found " + b);
            }
         }

         private void AssertHexDigit(int b)
         {
            // The digit limit is checked before the byte is stored. With a limit of 8, the ninth
            // digit throws.
            if (!IsHexDigit((char) b))
            {
               throw new IOException("Encountered invalid hex digit while reading " +
                     "frame length field: " + b);
            }
            if (hexDigits.Length >= maxAllowedHexDigits)
            {
               throw new IOException("The length field is too large. It has more than " +
                     maxAllowedHexDigits + " hex digits.");
            }
         }

         /// <summary>
         /// Convert.ToInt32 with base 16 treats 8 digits as two's complement, so "FFFFFFFF" gives
         /// -1. That value then fails the payload reader's negative-length check.
         /// </summary>
         private static int ParseHex(byte[] asciiHex)
         {
            string hexString = ASCII.GetString(asciiHex);
            int result = Convert.ToInt32(hexString, HEX_RADIX);
            return result;
         }

         private static bool IsHexDigit(char c)
         {
            if ('0' <= c && c <= '9')
            {
               return true;
            }
            if ('a' <= c && c <= 'f')
            {
               return true;
            }
            if ('A' <= c && c <= 'F')
            {
               return true;
            }
            return false;
         }
      }
   }
