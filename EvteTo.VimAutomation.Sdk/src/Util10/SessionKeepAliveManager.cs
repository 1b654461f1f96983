namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System;
   using System.Threading;

   /// <summary>
   /// Keeps a server session alive by running an action (a cheap server call) every interval
   /// while started.
   /// </summary>
   public sealed class SessionKeepAliveManager : IDisposable
   {
      private readonly Action _keepAliveAction;
      private readonly int _intervalMs;
      private readonly Timer _timer;

      public SessionKeepAliveManager(Action keepAliveAction, int intervalMs)
      {
         _keepAliveAction = keepAliveAction;
         _intervalMs = intervalMs;
         _timer = new Timer(_ => _keepAliveAction(), null, Timeout.Infinite, Timeout.Infinite);
      }

      /// <summary>
      /// Runs the action every interval from one interval from now.
      /// </summary>
      public void Start()
      {
         _timer.Change(_intervalMs, _intervalMs);
      }

      public void Stop()
      {
         _timer.Change(Timeout.Infinite, Timeout.Infinite);
      }

      public void Dispose()
      {
         _timer.Dispose();
      }
   }
}
