using ExecutionContext = evteto.vapi.core.ExecutionContext;

namespace evteto.vapi.bindings.client
{
   /// <summary>
   /// Per-call settings of a stub method: an execution context whose security context and application
   /// data take the place of the stub's own.
   /// </summary>
   public class InvocationConfig
   {
      public InvocationConfig(ExecutionContext executionContext)
      {
         ExecutionContext = executionContext;
      }

      public ExecutionContext ExecutionContext { get; private set; }
   }
}
