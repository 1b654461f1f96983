namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System.Collections.Generic;
   using System.Threading;

   /// <summary>
   /// The output sink of the workers: they add from their threads, the pipeline thread takes what
   /// has come in and writes it.
   /// </summary>
   public class ThreadSafeList
   {
      private readonly List<object> _items = new List<object>();
      private readonly AutoResetEvent _itemAdded = new AutoResetEvent(false);

      public void Add(object item)
      {
         lock (_items)
         {
            _items.Add(item);
         }
         _itemAdded.Set();
      }

      /// <summary>
      /// Removes and returns everything added so far, in order.
      /// </summary>
      public List<object> TakeAll()
      {
         lock (_items)
         {
            var result = new List<object>(_items);
            _items.Clear();
            return result;
         }
      }

      /// <summary>
      /// Set whenever something is added.
      /// </summary>
      public WaitHandle ItemAdded
      {
         get { return _itemAdded; }
      }
   }
}
