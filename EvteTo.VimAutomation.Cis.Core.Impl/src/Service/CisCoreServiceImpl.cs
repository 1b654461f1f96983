using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
using evteto.vapi.core;

namespace EvteTo.VimAutomation.Cis.Core.Impl.V1.Service
{
   /// <summary>
   /// Lists the services of the connected server (standard introspection) for shell output.
   /// </summary>
   internal class CisCoreServiceImpl : CisCoreService
   {
      private readonly CisConnectionServiceImpl _connectionService;

      public CisCoreServiceImpl(CisConnectionServiceImpl connectionService)
      {
         _connectionService = connectionService;
      }

      /// <summary>
      /// One object per service id (property Name) that matches any of the filters (wildcards, case
      /// ignored); all services when there is no filter.
      /// </summary>
      public IEnumerable<PSObject> GetCisService(string[] serviceIdFilter)
      {
         var introspection = _connectionService.ApiProviderStub.Introspection;
         var ids = introspection.GetInterfaceIdentifiers(new ExecutionContext(null, _connectionService.SessionContext), progress => { });
         var patterns = (serviceIdFilter ?? new string[0])
            .Select(filter => new WildcardPattern(filter, WildcardOptions.IgnoreCase)).ToList();
         foreach (var id in ids.OrderBy(i => i.Name)) {
            if (patterns.Count == 0 || patterns.Any(p => p.IsMatch(id.Name))) {
               var service = new PSObject();
               service.Properties.Add(new PSNoteProperty("Name", id.Name));
               service.Properties.Add(new PSNoteProperty("Server", _connectionService.ServerName));
               yield return service;
            }
         }
      }
   }
}
