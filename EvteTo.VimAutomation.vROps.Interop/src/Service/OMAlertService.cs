using System.Collections.Generic;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   /// <summary>
   /// This interface contains services each of which is related to the querying alerts and SuiteApi answer files.
   /// </summary>
   public interface OMAlertService
   {
      /// <summary>
      /// Get the alert object.
      /// </summary>
      /// <param name="id">An array of alert identifiers.</param>
      /// <returns>Collection of alerts</returns>
      IEnumerable<OMAlertInterop> GetOMAlert(string[] id);

      /// <summary>
      /// Get all alerts.
      /// </summary>
      /// <param name="name">An optional alert name. If undefined, then all alerts matching the other parameters will be returned.</param>
      /// <param name="resourceId">An optional resource identifier of the resource on which the alert occurred.</param>
      IEnumerable<OMAlertInterop> GetOMAlerts(string[] name, string resourceId);

      /// <summary>
      /// Find alert definition using alert ID
      /// </summary>
      /// <param name="idList">ID list</param>
      /// <returns>alert definition list corresponeds to caller's input</returns>
      IEnumerable<OMAlertDefinitionInterop> GetOMAlertDefinitionById(string[] idList);

      /// <summary>
      /// Find alert definition using alert name
      /// </summary>
      /// <param name="name">list of names</param>
      /// <returns>alert definition list corresponeds to caller's input</returns>
      IEnumerable<OMAlertDefinitionInterop> GetOMAlertDefinitionByName(string[] name);

      /// <summary>
      /// Find alert type based on alert type name
      /// </summary>
      /// <param name="name">name list of alert type</param>
      /// <returns>alert type list</returns>
      IEnumerable<OMAlertTypeInterop> GetOMAlertType(string[] name);

      /// <summary>
      /// Get all alert subtypes of a list of alert subtypes names.
      /// </summary>
      /// <param name="name">An array of alert subtype names.</param>
      /// <returns>List of alert subtypes</returns>
      IEnumerable<OMAlertSubtypeInterop> GetOMAlertSubtype(string[] name);

      /// <summary>
      /// Get an array of matching alert recommendations given array of alert recommendation ids.
      /// </summary>
      /// <param name="idList">An array of alert recommendations identifier.</param>
      /// <returns>Array of alert recommendations</returns>
      IEnumerable<OMRecommendationInterop> GetOMRecommendation(string[] idList);

      /// <summary>
      /// Get an array of matching alert recommendations given alert object array, return a recommendation array for the same set of alert 
      /// </summary>
      /// <param name="alertList">An array of alert objects.</param>
      /// <returns>Array of alert recommendations</returns>
      IEnumerable<OMRecommendation> GetOMRecommendation(IEnumerable<OMAlert> alertList);

      /// <summary>
      /// Get an array of matching alert recommendations of the provided alert definition objects.
      /// </summary>
      /// <param name="alertDefinitionList">An array of alert definition objects.</param>
      IEnumerable<OMRecommendation> GetOMRecommendation(IEnumerable<OMAlertDefinition> alertDefinitionList);

      /// <summary>
      /// Modify alert state of an alert.
      /// </summary>
      /// <param name="alert">An alert to change its state.</param>
      /// <param name="actionType">A supported action (cancel, suspend etc.).</param>
      /// <param name="suspendMinutes">An optional alert suspend duration value if actionType field is ALERT_SUSPEND (default is 60 minutes).</param>
      OMAlertInterop SetOmAlert(OMAlertInterop alert, OMAlertChangeStateActionTypeEnum actionType, int? suspendMinutes = null);
   }
}
