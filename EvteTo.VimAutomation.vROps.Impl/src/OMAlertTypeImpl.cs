/*
 * Presents an alert type whose name, description and extension data come through delegates. They
 * either share one object that a Lazy loads on first read, or return values captured at
 * construction.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMAlertTypeImpl : OMObjectImpl, OMAlertTypeInterop
   {
      private readonly Func<string> _description;
      private readonly Func<object> _extensionData;

      public OMAlertTypeImpl(string id, string connectionId, Lazy<OMAlertType> lazyObject)
         : base(() => lazyObject.Value.Name, "OMAlertType", id, connectionId)
      {
         _description = () => lazyObject.Value.Description;
         _extensionData = () => lazyObject.Value.ExtensionData;
      }

      /// <summary>
      /// No lazy load happens on this path, so the captured values are returned as they are,
      /// including null.
      /// </summary>
      public OMAlertTypeImpl(string id, string name, string description, string connectionId, VROps.Views.AlertType extensionData)
         : base(() => name, "OMAlertType", id, connectionId)
      {
         _description = () => description;
         _extensionData = () => extensionData;
      }

      public object ExtensionData
      {
         get
         {
            return _extensionData();
         }
      }

      public string Description
      {
         get
         {
            return _description();
         }
      }
   }
}
