/*
 * Carries the progress of one file transfer to event handlers. It holds fixed facts such as file
 * name, total size, chunk size and start time, plus values updated as the transfer runs. Setting
 * LastStatusUpdate is what recomputes transfer speed and time left from TransferredBytes and the
 * elapsed TransferTime, so TransferredBytes needs to be updated before it.
 */
using System;

namespace EvteTo.VumAutomation.Client40.FileUpload
{
   #region DataTransferEventArgs

   public class DataTransferEventArgs : EventArgs
   {
      private const int KBYTE      = 1024;

      private readonly long     _totalByteCount;
      private readonly long     _chunkSize;
      private          bool     _aborted;
      private          long     _transferredBytes;
      private readonly DateTime _uploadStart;
      private          int      _percentComplete;
      private          TimeSpan _transferTime;
      private          TimeSpan _timeLeft;
      private          DateTime _lastStatusUpdateTime;
      private readonly string   _fileName;
      private          double   _transferSpeed;

      public bool Aborted
      {
         get { return _aborted; }
         protected internal set { _aborted = value; }
      }

      public long TransferredBytes
      {
         get { return _transferredBytes; }
         protected internal set { _transferredBytes = value; }
      }

      public long TotalByteCount
      {
         get { return _totalByteCount; }
      }

      public long ChunkSize
      {
         get { return _chunkSize; }
      }

      public DateTime UploadStartTime
      {
         get { return _uploadStart; }
      }

      public int PercentComplete
      {
         get { return _percentComplete; }
         set { _percentComplete = value; }
      }

      public string FileName
      {
         get { return _fileName; }
      }

      /// <summary>
      /// Recomputed on every read from the start time to the current local time and rounded to
      /// whole seconds, so two reads can differ.
      /// </summary>
      public TimeSpan TransferTime
      {
         get
         {
            _transferTime = DateTime.Now.Subtract(_uploadStart);
            _transferTime = new TimeSpan(0, 0, (int) Math.Round(_transferTime.TotalSeconds));
            return _transferTime;
         }
      }

      public TimeSpan TimeLeft
      {
         get { return _timeLeft; }
      }

      public DateTime LastStatusUpdate
      {
         get { return _lastStatusUpdateTime; }
         // Example: 5,242,880 of 10,485,760 bytes after 10 seconds gives a speed of 524,288 bytes
         // per second, a TransferSpeed of 512 KB/s and a TimeLeft of 10 seconds.
         set
         {
            _lastStatusUpdateTime = value;
            double speed = TransferredBytes/TransferTime.TotalSeconds;
            double timeLeft = (TotalByteCount - TransferredBytes)/speed;

            // With nothing transferred yet but time elapsed, speed is zero and the division gives
            // infinity, which is reported as TimeSpan.MaxValue.
            if ( double.IsInfinity(timeLeft) )
            {
               _timeLeft = TimeSpan.MaxValue;
            }
            else
            {
               _timeLeft = new TimeSpan(0, 0, (int) Math.Round(timeLeft));
            }

            // Stored in kilobytes per second by dividing bytes per second by 1024.
            _transferSpeed = speed/KBYTE;
         }
      }

      public double TransferSpeed
      {
         get { return _transferSpeed; }
      }

      /// <summary>
      /// LastStatusUpdate starts at construction time. TimeLeft and TransferSpeed stay zero until
      /// LastStatusUpdate is first set.
      /// </summary>
      public DataTransferEventArgs(
        string fileName, long byteCount, long chunkSize, DateTime uploadStart)
      {
         _fileName = fileName;
         _totalByteCount = byteCount;
         _uploadStart = uploadStart;
         _chunkSize = chunkSize;
         _lastStatusUpdateTime = DateTime.Now;
         _transferTime = TimeSpan.FromSeconds(0);
      }            
   }

   #endregion
}
