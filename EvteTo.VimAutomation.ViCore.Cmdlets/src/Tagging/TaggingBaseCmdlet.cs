using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   /// <summary>
   /// Base class for all cmdlets supporitng tagging.
   /// </summary>
   public abstract class TaggingBaseCmdlet : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Base class overrides
      /// <summary>
      /// <para type="description">
      /// This method is used to return the default list of connections.
      /// For Tagging cmdlets we explicitly filter the result to contain a list of servers that support tagging.
      /// </para>
      /// </summary>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         // This reads the session's default servers, which may be null when none are connected.
         var defaultServers = ViCore.Util10Ps.BaseCmdlet.SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
         // Only vCenter servers at API version 5.1 or later count as supporting tagging.
         var defaultServersSupportingTagging = (defaultServers == null) ?
            null : SharedParameterHelper.FilterServerList(defaultServers, ApiType.VirtualCenter, 5, 1);

         // The result can be null here, and ValidateConnectionList handles that through IsEmpty.
         return defaultServersSupportingTagging.UpcastList<VIServerInterop, VIConnection>();
      }

      /// <summary>
      /// Verifies that the obtained connections list is valid.
      /// </summary>
      protected virtual void ValidateConnectionList()
      {
         // The error is raised only when both the explicit list and the tagging-capable defaults
         // are empty.
         if (ConnectionListFromParameter.IsEmpty() && TryGetDefaultConnectionList().IsEmpty())
         {
            SharedParameterHelper.ThrowNotConnectedToServerThatSupportsTaggingError();
         }
      }
      #endregion
   }
}
