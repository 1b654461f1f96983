   /*
    * Adapts a Stream to BinaryInput through a BinaryReader and reports end of stream as
    * NO_DATA_PERMANENT. Neither read method here ever returns NO_DATA_TEMPORARY.
    */
   using System;
   using System.IO;

   namespace evteto.vapi.inner.protocol.common.http.impl
   {
      public sealed class InputStreamBinaryInput : BinaryInput
      {
         private readonly BinaryReader inp;

         public InputStreamBinaryInput(Stream inp)
         {
            if (inp == null)
            {
               throw new ArgumentNullException("inp");
            }
            this.inp = new BinaryReader(inp);
         }

         public override int Read()
         {
            try
            {
               // ReadByte returns 0 to 255 and throws EndOfStreamException at the end of the
               // stream.
               return inp.ReadByte();
            }
            catch (EndOfStreamException) {
               return BinaryInput.NO_DATA_PERMANENT;
           }
         }

         public override int Read(byte[] b, int off, int len)
         {
            int bytesRead = inp.Read(b, off, len);
            // A result of zero bytes is taken as end of stream, so a request for zero bytes also
            // reports NO_DATA_PERMANENT.
            if (bytesRead != 0)
            {
               return bytesRead;
            }
            else
            {
               return BinaryInput.NO_DATA_PERMANENT;
            }
         }
      }
   }
