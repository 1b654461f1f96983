/*
 * Presents an alert subtype through delegates, in the same way as the alert definition wrapper.
 * When it is built from a Lazy, the name, description, alert type and extension data all come from
 * one object that is loaded on first read. When it is built from values, each getter returns what
 * was captured.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMAlertSubtypeImpl : OMObjectImpl, OMAlertSubtypeInterop
   {
      private readonly Func<OMAlertType> _alertType;
      private readonly Func<string> _description;
      private readonly Func<object> _extensionData;

      public OMAlertSubtypeImpl(string id, string connectionId, Lazy<OMAlertSubtype> lazyObject)
         : base(() => lazyObject.Value.Name, "OMAlertSubtype", id, connectionId)
      {
         _description = () => lazyObject.Value.Description;
         _alertType = () => lazyObject.Value.AlertType;
         _extensionData = () => lazyObject.Value.ExtensionData;
      }

      /// <summary>
      /// Here connectionId comes before extensionData, while the alert definition's value
      /// constructor puts extensionData first.
      /// </summary>
      public OMAlertSubtypeImpl(string id, string name, OMAlertType alertType, string description, string connectionId, VROps.Views.AlertSubType extensionData)
         : base(() => name, "OMAlertSubtype", id, connectionId)
      {
         _description = () => description;
         _alertType = () => alertType;
         _extensionData = () => extensionData;
      }

      /// <summary>
      /// The value constructor stores the view type, but readers get object and must cast it.
      /// </summary>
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

      public OMAlertType AlertType
      {
         get { return _alertType(); }
      }
   }
}
