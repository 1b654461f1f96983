   using System;
   using System.IO;
   using System.Linq;

   namespace evteto.vapi.inner.protocol.common.http.impl
   {
      /**
       * Deserializes a field of a chunked transfer encoding frame that has fixed size. It can
       * be used as a streaming parser - each time read() is called it continues from
       * where it ended on the previous call.
       */
      public sealed class FixedLengthFieldDeserializer
      {
         /// <summary>
         /// Initial buffer size, which caps the upfront allocation when a large length is
         /// announced.
         /// </summary>
         private const int INITIAL_BUFFER_SIZE = 8192;

         private readonly int capacity;
         private byte[] data;
         private int currentSize;
         private bool done;

         /**
          * Constructs a FixedLengthFieldDeserializer to be used for extracting a field
          * with size 'length'.
          */
         public FixedLengthFieldDeserializer(int length)
         {
            // A length of zero is allowed, and Read then returns an empty field without reading.
            if (length < 0)
            {
               throw new ArgumentOutOfRangeException();
            }
            this.capacity = length;
            // the buffer grows with the data actually received, up to 'length'
            this.data = new byte[Math.Min(capacity, INITIAL_BUFFER_SIZE)];
            this.currentSize = 0;
            this.done = false;
         }

         /**
          * Extracts the field's bytes from the input. If EOS is reached,
          * an EndOfStreamException is thrown to the caller. If the timeout expires,
          * null is returned.
          *
          * @param input The source of the field's octets.
          * @return Either the fully extracted field or null if further read attempts need to be
          * made.
          */
         public byte[] Read(BinaryInput input)
         {
            // Each instance extracts one field only, and a second call always throws.
            if (done)
            {
               throw new Exception("Field already extracted. The deserializer can be used " +
                     "only for a single field.");
            }
            if (currentSize == capacity)
            {
               done = true;
               return data;
            }
            while (true)
            {
               // The buffer doubles when it is full, capped at the capacity. For example, with a
               // capacity of 20000 it grows 8192, then 16384, then 20000.
               if (currentSize == data.Length && data.Length < capacity)
               {
                  // The arithmetic is done in long so that doubling a large buffer cannot overflow
                  // int before the capacity cap is applied.
                  int newSize = (int) Math.Min(capacity, (long) data.Length * 2);
                  Array.Resize(ref data, newSize);
               }
               int p = currentSize;
               int q = data.Length - currentSize;
               int r = input.Read(data, p, q);
               if (r == BinaryInput.NO_DATA_TEMPORARY)
               {
                  // couldn't read everything this time,
                  // but there is no timeout yet
                  return null;
               }
               else if (r == BinaryInput.NO_DATA_PERMANENT)
               {
                  throw new EndOfStreamException();
               }
               else
               {
                  currentSize += r;
                  // The bytes collected so far stay in the buffer between calls. The same array is
                  // returned once it holds exactly the capacity.
                  if (currentSize == capacity)
                  {
                     // read all the bytes
                     done = true;
                     return data;
                  }
                  // some data read, but wait to see if there's more
               }
            }
         }
      }
   }
