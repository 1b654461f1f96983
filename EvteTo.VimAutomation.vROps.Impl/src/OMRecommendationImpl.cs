/*
 * Holds one alert recommendation: its id and description, the alert and alert definition it
 * belongs to, and the view data it was built from. The uid is made by appending an
 * OMAlertRecommendation relative name carrying the id to the connection id.
 */
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   using Sdk.Types.V1;

   /// <summary>
   /// Provides OMAlertRecommendation functionality.
   /// </summary>
   internal class OMRecommendationImpl : OMObjectCoreImpl, OMRecommendationInterop
   {
      #region Constructors

      public OMRecommendationImpl(string id, string description, OMAlert alert, OMAlertDefinition alertDefinition, string connectionId, Recommendation extensionData)
         : base(DistinguishedName.AppendRdn(connectionId, "OMAlertRecommendation", id), connectionId)
      {
         Id = id;
         Description = description;
         Alert = alert;
         AlertDefinition = alertDefinition;
         ExtensionData = extensionData;
      }

      #endregion

      #region Public properties

      /// <summary>
      /// This setter and Alert's are reachable within the assembly, so these links can be attached
      /// after construction. The other values are fixed once the object is built.
      /// </summary>
      public OMAlertDefinition AlertDefinition
      {
         get;
         internal set;
      }

      public object ExtensionData
      {
         get;
         private set;
      }

      public string Id
      {
         get;
         private set;
      }
      
      public string Description
      { 
         get;
         private set;
      }

      public OMAlert Alert
      { 
         get;
         internal set;
      }
      #endregion
   }
}
