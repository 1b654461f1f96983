   /*
    * A resumable state machine that decodes one HTTP chunked frame per result: a hex length line,
    * exactly that many payload bytes, then a CR LF trailer. Each ReadFrame call advances as far as
    * the input allows. When input runs dry it returns null and keeps the state and any partial
    * sub-deserializer, so the next call resumes where it stopped. Once a payload is returned, the
    * state goes back to LENGTH for the next chunk.
    */
   using System;
   using System.IO;

   namespace evteto.vapi.inner.protocol.common.http.impl
   {
      /**
       * Deserializes a single HTTP chunked transfer encoding (TE) frame.
       */
      public sealed class ChunkedTransferEncodingFrameDeserializer : IFrameDeserializer
      {
         /// <summary>
         /// States are visited in this order. FRAME means a complete payload is ready to hand out.
         /// </summary>
         private enum State : int
         {
            LENGTH, DATA, CR, LF, FRAME
         }

         /// <summary>
         /// LengthFieldDeserializer rejects a length line with more hex digits than this.
         /// </summary>
         private static readonly int MAX_HEX_DIGITS_IN_LEN_FIELD = 8;

         private State state = State.LENGTH;
         private LengthFieldDeserializer lengthDeserializer;
         private int length;
         private FixedLengthFieldDeserializer fixedLengthFieldDeserializer;
         private byte[] payload;

         public byte[] ReadFrame(BinaryInput inp)
         {
            byte[] result = null;
            bool next = true;
            // A handler returns false when it cannot progress yet, which ends the loop with a null
            // result. Null is also returned when the stream ends cleanly before any length digit,
            // because LengthFieldDeserializer then yields null too.
            while (next && (result == null))
            {
               switch (state)
               {
               case State.LENGTH:
                  next = AtLength(inp);
                  break;

               case State.DATA:
                  next = AtData(inp);
                  break;

               case State.CR:
                  next = AtCr(inp);
                  break;

               case State.LF:
                  next = AtLf(inp);
                  break;

               case State.FRAME:
                  // A zero-length chunk gives an empty array here, not null, so the caller can
                  // tell it apart from "no frame yet".
                  result = payload;
                  break;
               }
            }

            if (result != null)
            {
               // chunk is complete, reset for next chunk
               state = State.LENGTH;
               // -1 marks that no length has been read for the next chunk.
               length = -1;
               payload = null;
            }
            return result;
         }

         private bool AtLength(BinaryInput inp)
         {
            if (lengthDeserializer == null)
            {
               lengthDeserializer = new LengthFieldDeserializer(MAX_HEX_DIGITS_IN_LEN_FIELD);
            }
            Nullable<int> l = lengthDeserializer.Read(inp);
            if (l == null)
            {
               // not all the characters of this chunk length
               // are in yet, but there is no timeout yet
               return false;
            }
            else
            {
               // Each field deserializer is single-use and throws if read again after finishing,
               // so it is dropped and the next chunk gets a fresh one.
               lengthDeserializer = null;
               length = l.Value;
               state = State.DATA;
               return true;
            }
         }

         private bool AtData(BinaryInput inp)
         {
            if (fixedLengthFieldDeserializer == null)
            {
               // Created lazily with the parsed length and kept across calls while the payload
               // arrives in pieces.
               fixedLengthFieldDeserializer = new FixedLengthFieldDeserializer(length);
            }
            byte[] p = fixedLengthFieldDeserializer.Read(inp);
            if (p == null)
            {
               // not all the payload of this frame is in yet,
               // but there is no timeout yet
               return false;
            }
            else
            {
               fixedLengthFieldDeserializer = null;
               payload = p;
               state = State.CR;
               return true;
            }
         }

         private bool AtCr(BinaryInput inp)
         {
            // After the payload, only byte 13 (CR) is accepted. End of stream or any other byte
            // aborts with IOException.
            int b = inp.Read();
            if (b == BinaryInput.NO_DATA_TEMPORARY)
            {
               // CR has not arrived yet, but there is no timeout yet
               return false;
            }
            else if (b == BinaryInput.NO_DATA_PERMANENT)
            {
               throw new IOException("Unexpected end of stream while reading frame trailer.");
            }
            else if (b != 13)
            {
               throw new IOException("Expected carriage-return ASCII character. Found " + b);
            }

            state = State.LF;
            return true;
         }

         private bool AtLf(BinaryInput inp)
         {
            // Completes the trailer: only byte 10 (LF) moves the machine to FRAME.
            int b = inp.Read();
            if (b == BinaryInput.NO_DATA_TEMPORARY)
            {
               // LF has not arrived yet, but there is no timeout yet
               return false;
            }
            else if (b == BinaryInput.NO_DATA_PERMANENT)
            {
               throw new IOException("Unexpected end of stream while reading frame trailer.");
            }
            else if (b != 10)
            {
               throw new IOException("Expected line-feed ASCII character. Found " + b);
            }

            state = State.FRAME;
            return true;
         }
      }
   }
