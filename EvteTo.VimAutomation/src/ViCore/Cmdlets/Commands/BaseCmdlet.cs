namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// The base of the ViCore cmdlets. The cmdlet files import both the Sdk and the ViCore
   /// BaseCmdlet namespaces; this class in their enclosing namespace is the one they derive from.
   /// </summary>
   public abstract class BaseCmdlet : Util10Ps.BaseCmdlet.BaseCmdlet
   {
   }
}
