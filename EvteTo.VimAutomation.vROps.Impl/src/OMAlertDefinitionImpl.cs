/*
 * Wraps one alert definition so that every property is read through a stored delegate, which lets
 * one class serve two ways of being built. The first constructor points each delegate, and the
 * name given to the base, at one shared Lazy. Nothing is fetched until some property is first
 * read, and every later read reuses that one loaded definition. The second constructor captures
 * values the caller already has, so reads never fetch anything. The getters only invoke the
 * matching delegate.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMAlertDefinitionImpl : OMObjectImpl, OMAlertDefinitionInterop
   {
      /// <summary>
      /// Whichever constructor runs sets each of these once, and readonly keeps a property's source
      /// fixed afterwards.
      /// </summary>
      private readonly Func<string> _adapterKind;
      private readonly Func<int> _cancelCycle;
      private readonly Func<OMCriticality?> _criticality;
      private readonly Func<string> _description;
      private readonly Func<object> _extensionData;
      private readonly Func<OMImpact?> _impact;
      private readonly Func<string> _resourceKind;
      private readonly Func<OMAlertSubtype> _subType;
      private readonly Func<OMAlertType> _type;
      private readonly Func<int> _waitCycle;

      /// <summary>
      /// Each lambda reads lazyObject.Value on every call, so the first property read of any kind
      /// (Name included) triggers the load for all of them.
      /// </summary>
      internal OMAlertDefinitionImpl(string id, string connectionId, Lazy<OMAlertDefinition> lazyObject)
         : base(() => lazyObject.Value.Name, "OMAlertDefinition", id, connectionId)
      {
         _extensionData = () => lazyObject.Value.ExtensionData;
         _description = () => lazyObject.Value.Description;
         _adapterKind = () => lazyObject.Value.AdapterKind;
         _resourceKind = () => lazyObject.Value.ResourceKind;
         _type = () => lazyObject.Value.Type;
         _subType = () => lazyObject.Value.SubType;
         _criticality = () => lazyObject.Value.Criticality;
         _impact = () => lazyObject.Value.Impact;
         _waitCycle = () => lazyObject.Value.WaitCycle;
         _cancelCycle = () => lazyObject.Value.CancelCycle;
      }

      /// <summary>
      /// adapterType and resourceType feed AdapterKind and ResourceKind. extensionData arrives as
      /// the view type but is exposed only as object, so readers must cast it back.
      /// </summary>
      internal OMAlertDefinitionImpl(string id, string name, string description, string adapterType,
         string resourceType,
         OMAlertType type, OMAlertSubtype subtype, OMCriticality? criticality, OMImpact? impact,
         int waitCycle, int cancelCycle, VROps.Views.AlertDefinition extensionData, string connectionId)
         : base(() => name, "OMAlertDefinition", id, connectionId)
      {
         _extensionData = () => extensionData;
         _description = () => description;
         _adapterKind = () => adapterType;
         _resourceKind = () => resourceType;
         _type = () => type;
         _subType = () => subtype;
         _criticality = () => criticality;
         _impact = () => impact;
         _waitCycle = () => waitCycle;
         _cancelCycle = () => cancelCycle;
      }

      /// <summary>
      /// On the Lazy path this returns whatever the loaded definition's ExtensionData holds, not
      /// necessarily the view type.
      /// </summary>
      public object ExtensionData
      {
         get { return _extensionData(); }
      }

      public string Description
      {
         get { return _description(); }
      }

      public string AdapterKind
      {
         get { return _adapterKind(); }
      }

      public string ResourceKind
      {
         get { return _resourceKind(); }
      }

      public OMAlertType Type
      {
         get { return _type(); }
      }

      public OMAlertSubtype SubType
      {
         get { return _subType(); }
      }

      public OMCriticality? Criticality
      {
         get { return _criticality(); }
      }

      public OMImpact? Impact
      {
         get { return _impact(); }
      }

      /// <summary>
      /// WaitCycle and CancelCycle are passed through as given, with no range check in this class.
      /// </summary>
      public int WaitCycle
      {
         get { return _waitCycle(); }
      }

      public int CancelCycle
      {
         get { return _cancelCycle(); }
      }
   }
}
