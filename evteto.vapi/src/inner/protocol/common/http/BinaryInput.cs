   using System.IO;
   using System.Linq;

   namespace evteto.vapi.inner.protocol.common.http
   {
      /**
       * A stream of bytes that might have data ready to be read, might temporarily not
       * have any data ready to be read yet, or might have permanently reached the end of
       * its input. This interface provides a uniform API for reading bytes from streams
       * that obey the above behavior.
       *
       * Implementations might wrap a BinaryReader with a non-default read timeout. When
       * this timeout expires, read methods need not throw an error up the call stack.
       * Instead, they can return an indication of a temporary lack of data (e.g. by
       * returning NO_DATA_TEMPORARY). This interface covers such behavior.
       */
      public abstract class BinaryInput
      {
         // indicates a temporary lack of data to read
         // used as a return value when the read timeout expires
         public static int NO_DATA_TEMPORARY = -2;
         // indicates that end of stream is reached and further reads make no sense
         public static int NO_DATA_PERMANENT = -1;

         /**
          * Returns the next byte (0 to 255) in the stream or NO_DATA_TEMPORARY or
          * NO_DATA_PERMANENT.
          */
         public abstract int Read() ;

         /**
          * Reads up to 'len' bytes starting from the specified offset 'off' into array 'b'.
          * Returns the number of bytes read or NO_DATA_TEMPORARY or NO_DATA_PERMANENT.
          */
         public abstract int Read(byte[] b, int off, int len);
      }
   }
