/*
 * Maps vROps adapter instances to the uuid of a related solution, read from each instance's
 * resource property summary|vcuuid. The mapping is built on the first call to any public lookup
 * and then kept for the helper's life. Adapter instances without that property are left out.
 * Lookups scan the list and return the first match, or null when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.VROps.Views;
using AdapterInstanceInfoDto = EvteTo.VimAutomation.VROps.Views.AdapterInstanceInfoDto;
using ResourceDto = EvteTo.VimAutomation.VROps.Views.ResourceDto;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Util
{
   internal class RelatedObjectHelper
   {
      /// <summary>
      /// Null means not loaded yet. Once set, the list is never refreshed, even when it is empty.
      /// </summary>
      List<InteropAdapterInstanceInfo> _adapterInstanceInfoList = null; // we don't expect it to change frequently
      readonly OMClientImpl _client;
      /// <summary>
      /// Property names accepted as the solution uuid. If several are present, the first in
      /// property order wins.
      /// </summary>
      readonly string[] _supportedRelatedSolutionUuidProperties = new[] { "summary|vcuuid" };

      public RelatedObjectHelper(OMClientImpl client)
      {
         _client = client;
      }

      void UpdateAdapterInstanceInfos()
      {
         if (_adapterInstanceInfoList == null)
         {
            var adapterInstanceInfoList = new List<InteropAdapterInstanceInfo>();

            // Get only adapters which has related solutions
            var adapterInstanceIds = _client.OmAdapterService.GetApiAdapterInstance(null).Select(ai => ai.Id).ToArray();
            // Adapter instance ids are resolved to resources because the uuid is stored in the
            // resource properties.
            foreach (OMResourceInterop omAdapterInstance in _client.OmResourceService.GetOMResource(adapterInstanceIds))
            {
               // Assumes the ExtensionData of each resource is a ResourceDto. Instances with no
               // property list are skipped.
               ResourceProperties props = ((ResourceDto)omAdapterInstance.ExtensionData).GetResourceProperties();
               if (props != null && props.Property != null)
               {
                  string vcUuid =
                     props.Property.Where(p => _supportedRelatedSolutionUuidProperties.Contains(p.Name)).Select(p => p.Value).FirstOrDefault();
                  if (vcUuid != null)
                  {
                     adapterInstanceInfoList.Add(new InteropAdapterInstanceInfo(omAdapterInstance.Id, vcUuid));
                  }
               }
            }
            // Assigned only after the whole loop, so a failure partway through leaves the field
            // null and the next lookup retries.
            _adapterInstanceInfoList = adapterInstanceInfoList;
         }
      }

      public IEnumerable<string> GetRelatedSolutionUuids()
      {
         UpdateAdapterInstanceInfos();

         return _adapterInstanceInfoList.Select(ai => ai.SolutionUuid).AsEnumerable();
      }

      public string GetAdapterInstanceId(string solutionUuid)
      {
         UpdateAdapterInstanceInfos();

         // If two instances share a uuid, the first one in list order is returned.
         return _adapterInstanceInfoList.Where(pair => pair.SolutionUuid == solutionUuid).Select(pair => pair.AdapterInstanceId).FirstOrDefault();
      }

      public string GetSolutionUuid(string adapterInstanceId)
      {
         UpdateAdapterInstanceInfos();

         return _adapterInstanceInfoList.Where(ai => ai.AdapterInstanceId == adapterInstanceId).Select(ai => ai.SolutionUuid).FirstOrDefault();
      }

      class InteropAdapterInstanceInfo
      {
         public InteropAdapterInstanceInfo(string adapterInstanceId, string solutionUuid)
         {
            AdapterInstanceId = adapterInstanceId;
            SolutionUuid = solutionUuid;
         }

         public string AdapterInstanceId { get; private set; }

         public string SolutionUuid { get; private set; }
      }
   }
}
