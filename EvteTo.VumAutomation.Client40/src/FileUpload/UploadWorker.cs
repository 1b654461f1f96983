/*
 * Uploads a list of files at the same time: each non-empty path gets its own Uploader, which runs
 * on a thread-pool thread, while the calling thread polls them once a second until none reports
 * UploadRunning. During polling it passes the integer average progress to the FileUploadTask and
 * aborts any uploader that has recorded an exception or an abort. After the loop it prints one red
 * console line for each uploader that failed or was aborted.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VumAutomation.Client40.FileUpload
{
   public class UploadWorker
   {
      private readonly string _fileUploadUrl;
      private readonly UserSession _userSession;
      /// <summary>
      /// Grows with every StartUpload call and is never cleared; the polling, the progress average
      /// and the error report all run over every entry in it.
      /// </summary>
      private List<Uploader> _fileUploaders = new List<Uploader>();
      private FileUploadTask _fileUploadTask;

      public UploadWorker(string fileUploadUrl, UserSession userSession)
      {
         _fileUploadUrl = fileUploadUrl;
         _userSession = userSession;
      }
      public void Upload(FileUploadTask fileUploadTask, List<string> filePaths)
      {
         _fileUploadTask = fileUploadTask;
         StartUpload(filePaths);
         // The loop ends only once every uploader's Upload has reached its finally block, which
         // clears UploadRunning whether it succeeded, failed or aborted.
         while (AreUploadersRunning())
         {
            float percentCompleted = GetUploadersPercentCompleted();
            _fileUploadTask.SetPercentComplete(percentCompleted);
            Thread.Sleep(1000);
            // Runs after the sleep, so a failure recorded during the wait is acted on within about
            // one second.
            CheckUploadersException();
         }
         // if there are some exceptions...
         ShowUploadersException();
      }

      private void StartUpload(List<string> filePaths)
      {
         foreach (var filePath in filePaths)
         {
            if (string.IsNullOrEmpty(filePath))
               continue;
            var uploader = new Uploader(_fileUploadUrl, _userSession);
            uploader.Reset();
            uploader.FileName = filePath;
            // Set before the work item is queued, so the polling loop in Upload cannot see zero
            // running uploaders and exit before a pool thread has started this one.
            uploader.UploadRunning = true;
            ThreadPool.QueueUserWorkItem(UploadWorkerThreadEntryPoint, uploader);
            _fileUploaders.Add(uploader);
         }
      }

      private void ShowException(Exception e)
      {
         if (e != null)
         {
            // Fallback text used when the exception is not an UploaderException and has a null
            // Message.
            var errorMessage = Resources.StringResources.FileUpload_StatusCode1013;
            var uploaderException = e as UploaderException;
            if (uploaderException != null)
               errorMessage = UploaderException.ErrorMessageFromStatusCode(uploaderException.StatusCode);
            else if (e.Message != null)
               errorMessage = e.Message;

            // The previous foreground colour is restored after printing so later console output is
            // not left red.
            var currentColor = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(errorMessage);
            Console.ForegroundColor = currentColor;
         }
      }

      /// <summary>
      /// Pool-thread callback that runs Uploader.Upload; only UploaderException is caught here, and
      /// the uploader is stopped when it ended aborted or threw one.
      /// </summary>
      void UploadWorkerThreadEntryPoint(object state)
      {
         var uploader = state as Uploader;
         if (uploader == null)
            return;

         UploaderException exception = null;
         try
         {
            uploader.Upload();
         }
         catch (UploaderException ue)
         {
            exception = ue;
         }
         finally
         {
            var stopUploader = uploader.IsAborted || exception != null;
            if (stopUploader)
               StopUploader(uploader);
         }

      }

      /// <summary>
      /// Check if there is at least one uploader running.
      /// </summary>
      private bool AreUploadersRunning()
      {
         int uploaderRunningCount = 0;
         foreach (var uploader in _fileUploaders)
         {
            if (uploader.UploadRunning)
               uploaderRunningCount++;
         }
         return uploaderRunningCount > 0;
      }

      /// <summary>
      /// Integer average over all uploaders, including finished ones: for example 40 and 61 give
      /// 101 / 2 = 50. It is called only inside the polling loop, where at least one uploader
      /// exists, so Count is never zero there.
      /// </summary>
      private int GetUploadersPercentCompleted()
      {
         var percentCompleted = 0;
         foreach (var uploader in _fileUploaders)
         {
            percentCompleted += uploader.PercentComplete;
         }
         percentCompleted /= _fileUploaders.Count;
         return percentCompleted;
      }

      /// <summary>
      /// An uploader with a recorded exception prints that exception's message; one without an
      /// exception but aborted prints the aborted message with its file name; any other uploader
      /// prints nothing.
      /// </summary>
      private void ShowUploadersException()
      {

         foreach (var uploader in _fileUploaders)
         {
            if (uploader.UploaderException != null)
            {
               ShowException(uploader.UploaderException);
            }
            else if (uploader.IsAborted)
            {
               var errorMessage = string.Format(Resources.StringResources.FileUpload_AbortedError, uploader.FileName);
               ShowException(new Exception(errorMessage));
            }
         }
      }

      private void CheckUploadersException()
      {
         foreach (var uploader in _fileUploaders)
         {
            if (uploader.UploaderException != null || uploader.IsAborted)
               StopUploader(uploader);
         }
      }

      /// <summary>
      /// Abort is sent only while the uploader still reports UploadRunning, so an uploader whose
      /// Upload has already returned is left unchanged.
      /// </summary>
      private void StopUploader(Uploader uploader)
      {
         if (uploader.UploadRunning)
            uploader.Abort();
      }
   }
}
