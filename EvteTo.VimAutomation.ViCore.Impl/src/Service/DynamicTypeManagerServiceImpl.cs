/*
 * Exposes ESXCLI namespaces, per-namespace method metadata, help text and operation calls, all
 * built on type and managed-object metadata read from one cache. GetEsxCli picks a dynamic type
 * manager id from the session kind and the host API version, and the element builders split dotted
 * MO type names into a tree of elements, attaching method info to nodes that match a real MO.
 * InvokeOperation resolves type and method info, puts the caller's parameters in the method's
 * declared order, then sends either a hand-built SOAP POST to the server's /sdk endpoint or an
 * ExecuteSoap call through a method-executer reference when the cache returns one. Replies and
 * faults are XML that is turned into nested dictionaries, object arrays and strings, using cached
 * data-type info where it exists. Help fetches CLI info through a dynamic managed object and
 * recurses into descendant types. The only state is the client and the cache, both fixed at
 * construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ObjectCustomization = EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Keeps only two references, the client and the metadata cache, and both are set once in the
   /// constructor; every lookup and call below goes through them.
   /// </summary>
   public class DynamicTypeManagerServiceImpl :
      EvteTo.VimAutomation.ViCore.Interop.V1.Service.DynamicTypeManagerService
   {
      /// <summary>
      /// Id of the managed object that Help invokes to fetch CLI information; it is paired with the
      /// ESXCLI id when the dynamic managed object is built.
      /// </summary>
      private const string DTM_CLI_INFO_ID = "ha-dynamic-type-manager-local-cli-cliinfo";
      /// <summary>
      /// Operation invoked on that object; Help expects its result to be a string-keyed dictionary
      /// describing one type.
      /// </summary>
      private const string DTM_CLI_INFO_GET_HELP_METHOD = "VimCLIInfoFetchCLIInfo";

      /// <summary>
      /// Used by CreateNodeParametersValue with the tag name as {0} and the content as {1}; for
      /// example, name "a" and content "1" give "&lt;a&gt;1&lt;/a&gt;".
      /// </summary>
      private const string XML_ELEMENT_FORMAT = "<{0}>{1}</{0}>";

      /// <summary>
      /// Supplies the connection id, server URI, connectivity service and error conversion that
      /// every call here relies on.
      /// </summary>
      private readonly VimClient _client;
      /// <summary>
      /// Source of all MO instance lists and type info; nothing here writes to it.
      /// </summary>
      private readonly DtmCacheImpl _dtmCache;

      /// <summary>
      /// Passes null on, so the other constructor builds a cache of its own for this client.
      /// </summary>
      public DynamicTypeManagerServiceImpl(VimClient client)
         : this(client, null)
      {
      }

      public DynamicTypeManagerServiceImpl(VimClient client, DtmCacheImpl dtmCache)
      {
         _client = client;
         // A cache passed in by the caller is used as is, so several services can share metadata;
         // otherwise a new one is bound to the same client.
         _dtmCache = dtmCache ?? new DtmCacheImpl(client);
      }

      #region DynamicTypeManagerService Members

      /// <summary>
      /// GetDtmId runs first, so an unsupported host makes this throw before any ESXCLI object is
      /// created.
      /// </summary>
      public EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli GetEsxCli(VMHostInterop host)
      {
         var dtmId = GetDtmId(host);
         var dtm = new DynamicTypeManagerImpl(dtmId, _client.ConnectionId);
         return new EsxCliImpl(
            dtmId, _client.ConnectionId, host.Uid, dtm);
      }

      /// <summary>
      /// Builds the full namespace tree in one pass. Trace for a type "vim.EsxCLI.network.ip": the
      /// tokens are vim, EsxCLI, network and ip. The walk starts at "vim.EsxCLI" with id
      /// "vim-EsxCLI", then visits "vim.EsxCLI.network" and "vim.EsxCLI.network.ip". A level whose
      /// type belongs to an MO takes that MO's Id. Any other level gets the running dash-joined id,
      /// for example "vim-EsxCLI-network", and becomes a grouping node without methods.
      /// </summary>
      public List<EsxCliElement> GetEsxCliElements(string dynamicTypeManagerId)
      {
         var rootElements = new List<EsxCliElement>();
         var rdnValue = dynamicTypeManagerId;
         // The type check is case-insensitive. ToDictionary keys by Type, so two MO instances with
         // the same type make it throw ArgumentException.
         var esxCliMoInstances = _dtmCache.GetEsxCliMoInstances(rdnValue)
                                    .Values.Where(moInstance => moInstance.Type.ToLower().StartsWith("vim.esxcli."))
                                    .ToDictionary(
                                       moInstance => moInstance.Type);

         foreach (var moInstance in esxCliMoInstances.Values)
         {
            // The first two tokens form the fixed prefix and are never elements themselves; only
            // the tokens after them produce nodes.
            var namespaceTokens = moInstance.Type.Split(new[]{'.'});
            string currentNamespaceType = string.Join(".", namespaceTokens.Take(2));
            string elementId = string.Join("-", namespaceTokens.Take(2));

            EsxCliElementImpl parent = null;
            foreach (var namespaceToken in namespaceTokens.Skip(2))
            {
               currentNamespaceType = string.Format("{0}.{1}", currentNamespaceType, namespaceToken);
               bool isValidMoRef = esxCliMoInstances.ContainsKey(currentNamespaceType);
               // The synthetic id builds on the previous level's id, which may itself be a real MO
               // id when the level above matched an MO.
               elementId = isValidMoRef ? esxCliMoInstances[currentNamespaceType].Id : string.Format("{0}-{1}", elementId, namespaceToken);

               // The first level after the prefix is placed among the roots, and each deeper level
               // goes under the node chosen one step earlier.
               var placeToLook = parent == null ? rootElements : parent.ChildElements;

               // Matching by Id lets types that share a prefix reuse one node, so "a.b.c" and
               // "a.b.d" both end up under a single "b".
               var element = (EsxCliElementImpl)placeToLook.FirstOrDefault(existing => existing.Id == elementId);
               if (element == null)
               {
                  element = new EsxCliElementImpl(
                     elementId,
                     namespaceToken,
                     currentNamespaceType,
                     _client.ConnectionId,
                     DistinguishedName.AppendRdn(_client.ConnectionId, "EsxCli", dynamicTypeManagerId),
                     isValidMoRef);

                  // Only nodes backed by a real MO get methods; grouping nodes keep an empty
                  // method list.
                  if (isValidMoRef)
                  {
                     element.Methods.AddRange(GetEsxCliElementMethodInfo(rdnValue, elementId));
                  }

                  placeToLook.Add(element);
               }

               // Descends whether the node was new or reused, so the next token is placed under
               // it.
               parent = element;
            }
         }
         return rootElements;
      }

      /// <summary>
      /// Returns a new, unpopulated object each time.
      /// </summary>
      public EsxCliObject CreateEmptyEsxCliObject()
      {
         return new EsxCliObjectImpl();
      }

      #endregion
      #region Internal methods
      #region Proxy implementation

      /// <summary>
      /// A null or empty id returns every MO instance of the manager. A non-empty id must be a key
      /// in the cache's map, otherwise a client-side VimException with InvalidArgument is thrown
      /// that names the id.
      /// </summary>
      internal MoInstanceDescriptorImpl[] QueryMoInstances(string dtmId, string id)
      {
         var mosById = _dtmCache.GetDtmMoInstances(dtmId);
         var queriedMos = new List<MoInstanceDescriptorImpl>();
         if (!string.IsNullOrEmpty(id))
         {
            if (!mosById.ContainsKey(id))
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_DynamicTypeManagerServiceImpl_QueryMoInstances_IdNotFound",
                  ErrorCategory.InvalidArgument,
                  context: null,
                  inner: null,
                  errorType: typeof(VimException),
                  rs: ResourceHelper.ResourceService,
                  connectionId: _client.ConnectionId,
                  args: id);
            }
            queriedMos.Add(mosById[id]);
         }
         else
         {
            queriedMos.AddRange(mosById.Values);
         }
         return queriedMos.ToArray();
      }

      /// <summary>
      /// Returns null when the cache has no type info for the substring. Otherwise the type info
      /// object is flattened by reflection into nested dictionaries through ExtractProperties.
      /// </summary>
      internal IDictionary<string, object> QueryTypeInfo(string dtmId, string typeSubstring)
      {
         var typeInfo = _dtmCache.GetDtmAllTypeInfo(dtmId, typeSubstring);

         Dictionary<string, object> properties = null;
         if (typeInfo != null)
         {
            properties = ExtractProperties(typeInfo);
         }
         return properties;
      }

      /// <summary>
      /// Runs a named operation on a dynamic MO. The type comes from the MO's cached descriptor.
      /// The method is found by its name with the WSDL type prefix removed, and the parameters are
      /// ordered by the method's declaration. The transport depends on whether the cache holds a
      /// method-executer reference. SortParameters removes the matched keys from the caller's
      /// dictionary, so that dictionary is changed by this call.
      /// </summary>
      internal object InvokeOperation(string dtmId, string id, string name, IDictionary parameters)
      {
         // GetMoTypeInfo throws DynamicManagedObjectNotFoundException for an unknown id. The cast
         // expects managed type info, not data type info.
         var typeInfo =
            (InternalVimApi_50.DynamicTypeMgrManagedTypeInfo)
            GetMoTypeInfo(dtmId, id);

         // For example, with wsdlName "ActiveDirectoryAuthentication" and name
         // "ActiveDirectoryAuthenticationDisableMethod", the lookup uses "DisableMethod".
         // GetMethodNameForInvoking later restores the prefixed form for the wire.
         var method = GetMethodInfo(
            typeInfo,
            GetMethodNameAsDefined(typeInfo.wsdlName, name));

         object result = null;
         // Whether this reference exists decides between a raw SOAP POST and a call routed through
         // the executer.
         var mmeMoRef = _dtmCache.GetMmeMoRef(dtmId);
         if (mmeMoRef == null)
         {
            // Direct path: the reply is a full SOAP envelope, and the value sits in "returnval"
            // elements.
            var soapResponse = InvokeSoap(
               id,
               typeInfo.wsdlName,
               GetMethodNameForInvoking(typeInfo.wsdlName, name),
               SortParameters(parameters, method));
            result = ParseXmlResponse(dtmId,
               soapResponse,
               method.returnTypeInfo.type,
               "returnval");
         }
         else
         {
            // Executer path: the method is named as the type name, a dot and the declared method
            // name, and the target object id is passed separately.
            var esxcliExecResult = InvokeOperation(mmeMoRef, id, string.Format("{0}.{1}", typeInfo.name, method.name), SortParameters(parameters, method));
            if (esxcliExecResult != null)
            {
               // An empty response leaves result null. An array return type is read from
               // "DataObject" elements, anything else from "obj".
               if (!string.IsNullOrEmpty(esxcliExecResult.response))
               {
                  result = ParseXmlResponse(dtmId,
                     esxcliExecResult.response,
                     method.returnTypeInfo.type,
                     method.returnTypeInfo.type.EndsWith("[]")
                        ? "DataObject"
                        : "obj");
               }

               // The fault is checked after the response is parsed. When one is present, the
               // parsed result is discarded and the converted server exception is thrown.
               if (esxcliExecResult.fault != null)
               {
                  SoapException soapException = ParseVimFault(
                     esxcliExecResult.fault,
                     id);
                  throw _client.ErrorService.ConvertRawServerException(
                        "Client20_DynamicTypeManagerServiceImpl_InvokeOperation_ViError", soapException);
               }
            }
         }

         return result;
      }

      #endregion

      /// <summary>
      /// Returns an empty list when the element id is not an MO of this ESXCLI or its type has no
      /// methods. A parameter counts as optional when any of its annotations is named "optional". A
      /// method with no parameters gets null rather than an empty array, and one without return
      /// info gets a null return descriptor.
      /// </summary>
      private List<ObjectCustomization.MethodInfo> GetEsxCliElementMethodInfo(string esxCliId, string esxCliElementId)
      {
         var methodInfos = new List<ObjectCustomization.MethodInfo>();
         var mos = _dtmCache.GetEsxCliMoInstances(esxCliId);

         if (mos.ContainsKey(esxCliElementId))
         {
            // The MO's type name selects the type info, and the cast expects managed type info.
            var typeInfo = (InternalVimApi_50.DynamicTypeMgrManagedTypeInfo)_dtmCache.GetEsxCliTypeInfo(esxCliId, mos[esxCliElementId].Type);

            if (typeInfo.method != null)
            {
               foreach (var method in typeInfo.method)
               {
                  var parameterInfos = new List<ObjectCustomization.ElementInfo>();
                  ObjectCustomization.ElementInfo returnInfo = null;

                  if (method.paramTypeInfo != null)
                  {
                     foreach (var parameter in method.paramTypeInfo)
                     {
                        var optional = false;

                        if (parameter.annotation != null)
                        {
                           foreach (var annotation in parameter.annotation)
                           {
                              if (annotation.name == "optional")
                              {
                                 optional = true;
                                 break;
                              }
                           }
                        }

                        var parameterInfo = new ElementInfoImpl(
                           parameter.type,
                           parameter.name,
                           optional);

                        parameterInfos.Add(parameterInfo);
                     }
                  }

                  if (method.returnTypeInfo != null)
                  {
                     returnInfo = new ElementInfoImpl(method.returnTypeInfo.type, method.returnTypeInfo.name, false);
                  }

                  var methodInfo = new EsxCliMethodInfoImpl(
                     method.name,
                     returnInfo,
                     parameterInfos.Count > 0 ? parameterInfos.ToArray() : null);

                  methodInfos.Add(methodInfo);
               }
            }
         }

         return methodInfos;
      }

      /// <summary>
      /// Without a direct ESX session, the host must report API 5.0 or later. A host at 4.x gets an
      /// error asking for a direct ESX connection, and anything older gets a not-supported error.
      /// The manager id is then keyed by the host's Uid. In a direct ESX session, the server's own
      /// version is checked against 4.0 and the id is built from null.
      /// </summary>
      private string GetDtmId(VMHostInterop host)
      {
         string dtmId;
         if (!_client.ConnectivityService.IsEsxSession())
         {
            if (!ConnectivityServiceImpl.IsApiVersionSupported(5, 0, null, host.ApiVersion))
            {
               throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                  ConnectivityServiceImpl.IsApiVersionSupported(4, 0, null, host.ApiVersion) ?
                   "Client20_DynamicTypeManagerServiceImpl_GetEsxCli_RequiredDirectEsxConnection" :
                   "Client20_DynamicTypeManagerServiceImpl_GetEsxCli_EsxcliNotSupported",
                   "VMHost", host.Name);
            }

            dtmId = DtmCacheImpl.GetDtmId(host.Uid);
         }
         else
         {
            ConnectivityServiceImpl.TryValidateApiVersionSupported(
                  4, 0, null,
                  _client.ConnectivityService.ViNetClient.ServiceContent.About.Version);
            dtmId = DtmCacheImpl.GetDtmId(null);
         }
         return dtmId;
      }

      /// <summary>
      /// Calls ExecuteSoap on the executer reference. Arguments are grouped by name. Each value is
      /// wrapped as an element in the urn:vim25 namespace, and values with the same key are
      /// concatenated into one argument. For example, two pairs ("x","1") and ("x","2") give a
      /// single argument whose val holds two x elements. Values go in without escaping, so XML
      /// fragments built by CreateNodeParametersValue stay as markup.
      /// </summary>
      private InternalVimApi_50.ReflectManagedMethodExecuterSoapResult InvokeOperation(InternalVimApi_50.ManagedObjectReference mmeMoRef, string objectId, string methodNameForInvoking, List<KeyValuePair<string, string>> parameters)
      {
         // Get the internal vimService 
         InternalVimApi_50.InternalvimService internalVimService;
         // Only the service proxy is needed; the service content is received and not used.
         InternalVimApi_50.InternalServiceInstanceContent ServiceContentIgnored;
         _client.ConnectivityService.GetInternalVimService50(out internalVimService,
            out ServiceContentIgnored);

         // The internalVimService proxy is a singleton that we share with the
         // entire cmdlets layer. We need to use a timeout value appropriate
         // for the current command
         int webOperationTimeoutMs = SettingsManager.WebOperationTimeoutMs;
         internalVimService.Timeout = webOperationTimeoutMs;

         // Create the arguments
         List<InternalVimApi_50.ReflectManagedMethodExecuterSoapArgument> soapArguments = null;

         // Ensure we have omething to do
         if (parameters != null)
         {
            // Ok - there's work to do.
            soapArguments = new List<InternalVimApi_50.ReflectManagedMethodExecuterSoapArgument>();

            // Loop through the registered parameters
            foreach (var parameter in parameters)
            {
               // Get the corresponding soap argument
               var soapArgument = soapArguments.Find(
                  (soapArg) =>
                  {
                     // The search is linear over the arguments built so far, which keeps them in
                     // the order each key first appears.
                     return (soapArg.name == parameter.Key);
                  }
               );

               // If we don't have one yet, then we must create it.
               if (soapArgument == null)
               {
                  soapArgument = new InternalVimApi_50.ReflectManagedMethodExecuterSoapArgument();
                  soapArgument.name = parameter.Key;
                  soapArgument.val =
                     string.Format("<{0} xmlns=\"urn:vim25\">{1}</{0}>", parameter.Key, parameter.Value);
                  soapArguments.Add(soapArgument);
               }
               else
               {
                  //
                  // Ok - we have some value there. This would mean that the method
                  // is expecting more than one parameter of this type.
                  // all parameters of the same name are stored with the same name
                  // so here, we append the one we've just found.
                  //
                  soapArgument.val += string.Format("<{0} xmlns=\"urn:vim25\">{1}</{0}>", parameter.Key, parameter.Value);
               }
            }
         }

         // Invoke the method
         InternalVimApi_50.ReflectManagedMethodExecuterSoapResult methodResult;
         try
         {
            // A null parameter list sends a null argument array. Any exception thrown by the call
            // is wrapped through the client's error service.
            methodResult =
               internalVimService.ExecuteSoap(mmeMoRef, objectId, "vim25/5.0", methodNameForInvoking,
                                            soapArguments != null ? soapArguments.ToArray() : null);
         }
         catch (Exception exception)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_DynamicTypeManagerServiceImpl_InvokeOperation_VC_ViError", exception);
         }

         return methodResult;
      }

      #region EsxCli methods

      /// <summary>
      /// Fetches CLI info for one type and fails with an ObjectNotFound ViError when the reply is
      /// null. It then requests help for every MO type that starts with fullName and is not equal
      /// to it. Each of those requests recurses the same way, so a grandchild type appears both
      /// directly in this list and nested under its parent. Every call makes one server request.
      /// </summary>
      public EsxCliHelp Help(string esxCliId, string fullName)
      {
         var parameters = new Dictionary<string, object>();
         parameters["typeName"] = fullName;

         var response = ((DynamicManagedObject)new DynamicManagedObjectImpl(DTM_CLI_INFO_ID, _client.ConnectionId, esxCliId))
                           .InvokeOperation(DTM_CLI_INFO_GET_HELP_METHOD, parameters);

         if (response == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_DynamicTypeManagerServiceImpl_Help_MissingHelp",
               ErrorCategory.ObjectNotFound,
               fullName,
               inner: null,
               errorType: typeof(ViError),
               rs: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               args: fullName);
         }

         // The reply is expected to be a string-keyed dictionary; ParseVimCliInfo reads it with
         // the indexer, so a missing key throws.
         var vimCliInfo = (Dictionary<string,object>)response;

         var esxCliHelp = ParseVimCliInfo(fullName, vimCliInfo);

         var mos = _dtmCache.GetEsxCliMoInstances(esxCliId);
         var childMoType = new List<EsxCliHelp>();

         foreach (var mo in mos.Values)
         {
            if (mo.Type.StartsWith(fullName) && mo.Type != fullName)
            {
               childMoType.Add(Help(esxCliId, mo.Type));
            }
         }

         // When there are no descendant types, ChildElement stays unset rather than being an empty
         // list.
         if (childMoType.Count > 0)
         {
            ((EsxCliHelpImpl)esxCliHelp).ChildElement = childMoType;
         }

         return esxCliHelp;
      }

      /// <summary>
      /// Runs the full Help for the type, recursion included, then picks the first method whose
      /// Name matches exactly. A type with no methods and a name with no match both throw the same
      /// ObjectNotFound error, naming the method.
      /// </summary>
      public EsxCliMethodHelp Help(string esxCliId, string fullName, string methodName)
      {
         EsxCliMethodHelp methodHelp = null;

         EsxCliHelp help = Help(esxCliId, fullName);

         if (help.Method == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_DynamicTypeManagerServiceImpl_Help_Method_MissingHelp",
               ErrorCategory.ObjectNotFound,
               fullName,
               inner: null,
               errorType: typeof(ViError),
               rs: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               args: methodName);
         }

         foreach (var help_method in help.Method)
         {
            if (help_method.Name == methodName)
            {
               methodHelp = help_method;
               break;
            }
         }

         if (methodHelp == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_DynamicTypeManagerServiceImpl_Help_Method_MissingHelp",
               ErrorCategory.ObjectNotFound,
               fullName,
               inner: null,
               errorType: typeof(ViError),
               rs: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               args: methodName);
         }

         return methodHelp;
      }

      /// <summary>
      /// Reads the keys method, displayName, name and help from the type dictionary. Each method
      /// dictionary must hold displayName, param, hints, ret, name and help. A null method list
      /// gives null methods, and null param, hints or ret give null values in the help object.
      /// </summary>
      private static EsxCliHelpImpl ParseVimCliInfo(string moType, Dictionary<string, object> vimCliInfo)
      {
         List<EsxCliMethodHelp> methods = null;

         if (vimCliInfo["method"] != null)
         {
            methods = new List<EsxCliMethodHelp>();
            foreach (Dictionary<string, object> obj in (IEnumerable<object>)vimCliInfo["method"])
            {
               // For example, moType "vim.EsxCLI.network" with displayName "list" gives
               // "vim.EsxCLI.network.list", which is passed down to every parameter of the method.
               string methodFullDisplayName = string.Format("{0}.{1}", moType, obj["displayName"]);

               List<EsxCliParameterHelp> parameters = null;

               if (obj["param"] != null)
               {
                  parameters = new List<EsxCliParameterHelp>();
                  foreach (Dictionary<string, object> parameter in (IEnumerable<object>)obj["param"])
                  {
                     parameters.Add(ParseParameterInfo(methodFullDisplayName, parameter));
                  }
               }

               Dictionary<string, string> hints = null;

               if (obj["hints"] != null)
               {
                  hints = new Dictionary<string, string>();
                  foreach (Dictionary<string, object> hint in (IEnumerable<object>)obj["hints"])
                  {
                     // Dictionary.Add throws when two hints share a key.
                     hints.Add((string)hint["key"], (string)hint["value"]);
                  }
               }

               EsxCliParameterHelpImpl ret = null;

               if (obj["ret"] != null)
               {
                  ret = ParseParameterInfo(methodFullDisplayName, (Dictionary<string, object>)obj["ret"]);
               }

               var methodHelp = new EsxCliMethodHelpImpl(
                  (string)obj["displayName"],
                  methodFullDisplayName,
                  (string)obj["name"],
                  (string)obj["help"],
                  ret,
                  parameters != null ? parameters.ToArray() : null,
                  hints);

               methods.Add(methodHelp);
            }
         }

         var esxCliHelp = new EsxCliHelpImpl(
            (string)vimCliInfo["displayName"],
            moType,
            (string)vimCliInfo["name"],
            (string)vimCliInfo["help"],
            methods);

         return esxCliHelp;
      }

      /// <summary>
      /// Reads displayName, name, help, constraint, default and aliases. Absent lists become null
      /// arrays rather than empty ones, and every item must be a string.
      /// </summary>
      private static EsxCliParameterHelpImpl ParseParameterInfo(string methodFullDisplayName,
                                                                   Dictionary<string, object> parameterInfo)
      {
         List<string> constraint = null;
         if (parameterInfo["constraint"] != null)
         {
            constraint = new List<string>();

            foreach (var item in (IEnumerable<object>)parameterInfo["constraint"])
            {
               constraint.Add((string)item);
            }
         }

         List<string> aliases = null;
         if (parameterInfo["aliases"] != null)
         {
            aliases = new List<string>();

            foreach (var item in (IEnumerable<object>)parameterInfo["aliases"])
            {
               aliases.Add((string)item);
            }
         }

         var parameterHelp = new EsxCliParameterHelpImpl(
            (string)parameterInfo["displayName"],
            methodFullDisplayName,
            (string)parameterInfo["name"],
            (string)parameterInfo["help"],
            constraint != null ? constraint.ToArray() : null,
            (string)parameterInfo["default"],
            aliases != null ? aliases.ToArray() : null);

         return parameterHelp;
      }

      #endregion

      private string InvokeSoap(string moId, string wsdlName, string methodNameForInvoking, List<KeyValuePair<string, string>> parameters)
      {
         var soapWebRequest =
            (HttpWebRequest)
            WebRequest.Create(string.Format("https://{0}/sdk", _client.ServerUri));

         soapWebRequest.ContentType = "text/xml; charset=utf-8";
         soapWebRequest.Method = "POST";
         soapWebRequest.Accept = "text/xml";
         // The cookies carry the current session, so the request is made as the connected user.
         soapWebRequest.CookieContainer = _client.ConnectivityService.CreateCookieContainerWithSecret();

         var webOperationTimeoutMs = SettingsManager.WebOperationTimeoutMs;
         soapWebRequest.ReadWriteTimeout = webOperationTimeoutMs;
         soapWebRequest.Timeout = webOperationTimeoutMs;

         soapWebRequest.Headers.Add("SOAPAction", "\"urn:vim25/5.0\"");

         var xmlDoc = FormatMethodInvokeSoapMessage(moId, wsdlName, methodNameForInvoking, parameters);
         
         // The body must be fully written and the stream closed before GetResponse sends the
         // request.
         Stream stream = soapWebRequest.GetRequestStream();
         xmlDoc.Save(stream);
         stream.Close();

         WebResponse r;

         try
         {
            r = soapWebRequest.GetResponse();
         }
         catch (WebException ex)
         {
            // The fault body is parsed against the manager id built from null, whatever the
            // manager of the operation was.
            var convertedEx = ConvertEsxCliFault(ex, DtmCacheImpl.GetDtmId(null));
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_DynamicTypeManagerServiceImpl_InvokeSoap_ViError_WebException", convertedEx);
         }
         catch (Exception exception)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_DynamicTypeManagerServiceImpl_InvokeSoap_ViError", exception);
         }

         stream = r.GetResponseStream();
         string responseText = new StreamReader(stream).ReadToEnd();
         stream.Close();
         stream.Dispose();

         return responseText;
      }

      /// <summary>
      /// Tries to read an ESXCLI fault from the error response body. When the detail holds
      /// VimEsxCLICLIFaultFault with errMsg, those messages become the new exception's message,
      /// with the raw body and the converted exception as nested inner exceptions. Without a
      /// recognised fault, the message is the web error text plus the body. Without a response or
      /// stream, the original WebException is returned unchanged.
      /// </summary>
      private Exception ConvertEsxCliFault(WebException ex, string dtmId)
      {
         Exception newExc = null;

         // Attempt to convert any kind of exception to a higher level exception
         // with a meanigful error message
         var convertedEx = _client.ErrorService.ConvertRawServerException(
            "Client20_DynamicTypeManagerServiceImpl_ConvertEsxCliFault_WebException", ex);

         if (ex.Response != null)
         {
            using (Stream stream = ex.Response.GetResponseStream())
            {
               if (stream != null)
               {
                  string responseText = new StreamReader(stream).ReadToEnd();

                  // Reads the "detail" element as the fault type, so the result is a dictionary
                  // keyed by child element names.
                  var fault = ParseXmlResponse(dtmId, responseText, "VimEsxCLICLIFaultFault", "detail");
                  if (fault != null && fault is Dictionary<string, object>)
                  {
                     var faultObj = (Dictionary<string, object>)fault;
                     if (faultObj.ContainsKey("VimEsxCLICLIFaultFault") && faultObj["VimEsxCLICLIFaultFault"] is
                        Dictionary<string, object>)
                     {
                        var govcFault = (Dictionary<string, object>)faultObj["VimEsxCLICLIFaultFault"];
                        if (govcFault.ContainsKey("errMsg"))
                        {
                            List<string> errMessages = new List<string>();

                            // Repeated errMsg elements come back as an object array; for example,
                            // "a" and "b" are joined as "a\nb".
                            if (govcFault["errMsg"] is object[])
                            {
                                foreach (object govcFaultElement in (object[])govcFault["errMsg"])
                                {
                                   errMessages.Add((string)govcFaultElement);
                                }
                            }
                            else
                            {
                                errMessages.Add((string)govcFault["errMsg"]);
                            }

                            string message = String.Join("\n", errMessages.ToArray());
                            newExc = new Exception(message,
                                                   new Exception(responseText, convertedEx));
                        }
                     }
                  }

                  // Covers a body that parsed but did not hold the expected fault shape.
                  if (newExc == null)
                  {
                     newExc = new Exception(string.Format("{0}:\n{1}", ex.Message, responseText), convertedEx);
                  }
               }
               else
               {
                  newExc = ex;
               }
            }
         }
         else
         {
            newExc = ex;
         }
         return newExc;
      }

      /// <summary>
      /// Converts one XML element into a string or a dictionary. An element with no child markup,
      /// or with exactly one text child, becomes its trimmed text. Otherwise, when the cache has
      /// data-type info for returnType, each declared property is read from the children.
      /// Properties ending in "[]" collect every same-named child, and the others take the first
      /// match. Declared properties missing from the XML are stored as null. Without type info, the
      /// children are grouped by name.
      /// </summary>
      private object ExtractPropertiesFromXmlNode(string dtmId, XmlNode node, string returnType)
      {
         object result = null;

         if (node != null)
         {
            // For example, <a>5</a> has InnerText and InnerXml both "5" and gives "5"; an empty
            // element gives "".
            if ((node.InnerText == node.InnerXml) || (node.ChildNodes != null && node.ChildNodes.Count == 1 && node.ChildNodes[0].Name == "#text"))
            {
               result = node.InnerText.Trim();
            }
            else
            {
               var dict = new Dictionary<string, object>();
               // Brackets are trimmed, so "SomeType[]" is looked up as "SomeType". Type info that
               // exists but has no properties gives an empty dictionary.
               var dataObject = (InternalVimApi_50.DynamicTypeMgrDataTypeInfo)_dtmCache.GetDtmTypeInfo(dtmId, returnType.Trim(new char[]{'[', ']'}));

                if (dataObject != null)
               {
                  if (dataObject.property != null)
                  {
                      foreach (var property in dataObject.property)
                      {
                          if (property.type.EndsWith("[]"))
                          {
                              var childNodes = GetChildNodes(node, property.name);
                              if (childNodes != null)
                              {
                                  var listOfProperties = new List<object>(childNodes.Count);
                                  foreach (var childNode in childNodes)
                                  {
                                      listOfProperties.Add(ExtractPropertiesFromXmlNode(dtmId,
                                                                              childNode,
                                                                              property.type.Trim(new char[] { '[', ']' })));
                                  }

                                  // A list-typed property always becomes an object array, even
                                  // when only one child node matched.
                                  dict.Add(property.name, listOfProperties.ToArray());
                              }
                              else
                              {
                                  // No matching child gives null, not an empty array.
                                  dict.Add(property.name, null);
                              }
                          }
                          else
                          {
                              var childNode = GetSingleChildNode(node, property.name);

                              object propertyValue = null;
                              if (childNode != null)
                              {
                                  propertyValue = ExtractPropertiesFromXmlNode(dtmId, childNode, property.type);
                              }

                              dict.Add(property.name, propertyValue);
                          }
                      }
                  }
               }
               else if (node.ChildNodes != null)
               {
                  // Fallback when no type info is cached: each child element's name is also passed
                  // as the return type for the nested lookup.
                  var uniqueNodes = new Dictionary<string, List<XmlNode>>();

                  foreach (XmlNode node1 in node.ChildNodes)
                  {
                     if (!uniqueNodes.ContainsKey(node1.Name))
                     {
                        uniqueNodes[node1.Name] = new List<XmlNode>();
                     }
                     uniqueNodes[node1.Name].Add(node1);
                  }

                  foreach (string name in uniqueNodes.Keys)
                  {
                     // A name seen more than once becomes an object array; a single occurrence
                     // becomes a plain value.
                     if (uniqueNodes[name].Count > 1)
                     {
                        var listOfProperties = new List<object>(uniqueNodes[name].Count);
                        foreach (var childNode in uniqueNodes[name])
                        {
                           listOfProperties.Add(ExtractPropertiesFromXmlNode(dtmId, childNode, name));
                        }

                        dict.Add(name, listOfProperties.ToArray());
                     }
                     else
                     {
                        dict[name] = ExtractPropertiesFromXmlNode(dtmId, uniqueNodes[name][0], name);
                     }
                  }
               }

               result = dict;
            }
         }

         return result;
      }

      /// <summary>
      /// Builds Envelope, then Body, then an element named after the method in urn:vim25. The first
      /// child is _this, which carries the type attribute and the MO id as text, followed by one
      /// element per parameter in list order. Values go in through InnerText, so markup characters
      /// are escaped and sent as text. A null value leaves the element empty.
      /// </summary>
      private static XmlDocument FormatMethodInvokeSoapMessage(string moId, string wsdlName, string methodName, List<KeyValuePair<string, string>> parameters)
      {
         var xmlDoc = new XmlDocument();

         // Create beginnings of envelope
         XmlNode envNode = xmlDoc.CreateElement(
            "soapenv:Envelope",
            "http://schemas.xmlsoap.org/soap/envelope/");
            
         XmlAttribute soapEncAttr = xmlDoc.CreateAttribute("xmlns:soapenc");
         soapEncAttr.Value = "http://schemas.xmlsoap.org/soap/envelope/encoding/";
         envNode.Attributes.Append(soapEncAttr);
            
         XmlAttribute xsiAttr = xmlDoc.CreateAttribute("xmlns:xsi");
         xsiAttr.Value = "http://www.w3.org/2001/XMLSchema-instance";
         envNode.Attributes.Append(xsiAttr);
            
         XmlAttribute xsdAttr = xmlDoc.CreateAttribute("xmlns:xsd");
         xsdAttr.Value = "http://www.w3.org/2001/XMLSchema";
         envNode.Attributes.Append(xsdAttr);
            
         XmlNode bodyNode = xmlDoc.CreateElement(
            "soapenv:Body",
            envNode.NamespaceURI);
         envNode.AppendChild(bodyNode);
            
         // Method Name & URN
         XmlNode methodNode = xmlDoc.CreateElement(
            methodName,
            "urn:vim25");
            
         // Create Target MoRef
         XmlNode targetTypeNode = xmlDoc.CreateElement(
            "_this",
            methodNode.NamespaceURI);
            
         // The attribute has no namespace prefix, so it is written literally as type="...".
         XmlAttribute attrType = xmlDoc.CreateAttribute("type");
         attrType.Value = wsdlName;
            
         targetTypeNode.Attributes.Append(attrType);
         targetTypeNode.InnerText = moId;
         methodNode.AppendChild(targetTypeNode);

         // Create Parameters
         if (parameters != null)
         {
            foreach (var parameter in parameters)
            {
               XmlNode node = xmlDoc.CreateElement(parameter.Key,
                                                   methodNode.NamespaceURI);
               if (parameter.Value != null)
               {
                  node.InnerText = parameter.Value;
               }
               methodNode.AppendChild(node);
            }
         }

         bodyNode.AppendChild(methodNode);

         // The declaration is appended before the envelope because XmlDocument requires it to be
         // the first node.
         XmlDeclaration declaration = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
      
         xmlDoc.AppendChild(declaration);
         xmlDoc.AppendChild(envNode);

         return xmlDoc;
      }

      /// <summary>
      /// A "void" return type gives null without parsing. Otherwise every element with the expected
      /// tag name anywhere in the document is converted. When there is none, the root's children
      /// are used instead. An array return type gives all converted values as an object array, and
      /// any other type gives only the first.
      /// </summary>
      private object ParseXmlResponse(string dtmId, string soapResponse, string returnType, string expectedElementName)
      {
         object result = null;

         if (returnType != "void")
         {
            var doc = new XmlDocument();
            // With no resolver, external resources referenced by the reply are not fetched while
            // it is parsed.
            doc.XmlResolver = null;
            doc.InnerXml = soapResponse;

            var elements = doc.GetElementsByTagName(expectedElementName);
            bool isArrayReturnType = returnType.EndsWith("[]");

            if (elements.IsEmpty())
            {
               elements = doc.DocumentElement != null ? doc.DocumentElement.ChildNodes : null;
            }

            if (elements != null)
            {
               var properties = new List<object>();

               foreach (XmlNode element in elements)
               {
                  // Brackets are trimmed here, so each element is converted as one item of the
                  // array type.
                  properties.Add(ExtractPropertiesFromXmlNode(dtmId, element, returnType.Trim(new char[]{'[', ']'})));
               }

               if (isArrayReturnType)
               {
                  result = properties.ToArray();
               }
               else
               {
                  result = properties[0];
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Starts from faultMsg, with no code or detail. When detail XML is present, its root's first
      /// child is taken as the fault-type element. The first attribute whose name ends in "type"
      /// supplies the fault code, and that element's first child's text replaces the message. The
      /// object id is passed as the SOAP actor.
      /// </summary>
      private static SoapException ParseVimFault(InternalVimApi_50.ReflectManagedMethodExecuterSoapFault fault, string actor)
      {
         string faultMsg = fault.faultMsg;
         XmlQualifiedName faultCode = null;
         XmlNode faultDetail = null;

         if (!string.IsNullOrEmpty(fault.faultDetail))
         {
            faultDetail = fault.faultDetail.LoadXmlDocumentFromString().DocumentElement;
            // Get the top level
            XmlNode faultType = faultDetail.FirstChild;
            if (faultType != null)
            {
               // Get the type attribute;
               foreach (XmlAttribute attribute in faultType.Attributes)
               {
                  if (attribute.Name.EndsWith("type"))
                  {
                     faultCode = new XmlQualifiedName(attribute.Value);
                     break;
                  }
               }

               // Get the faultMsg
               XmlNode faultMessage = faultType.FirstChild;
               if (faultMessage != null)
               {
                  faultMsg = faultMessage.InnerText;
               }
            }
         }
         
         // Parse the detail
         var soapException = new SoapException(faultMsg, faultCode, actor, faultDetail);

         return soapException;
      }

      /// <summary>
      /// Turns an object into a name-to-value dictionary by reflection. Generic types, strings and
      /// arrays of either are stored as they are. Other arrays are converted item by item into
      /// dictionaries, and a null array stays null. Any other property type is converted
      /// recursively. A null object gives null.
      /// </summary>
      private static Dictionary<string, object> ExtractProperties(object obj)
      {
         Dictionary<string, object> resultingDictionary = null;

         if (obj != null)
         {
            resultingDictionary = new Dictionary<string, object>();

            foreach (var propertyInfo in obj.GetType().GetProperties())
            {
               object propertyValue;

               if (propertyInfo.PropertyType.IsGenericType ||
                   propertyInfo.PropertyType == typeof(string) ||
                   (propertyInfo.PropertyType.IsArray && (
                      propertyInfo.PropertyType.GetElementType().IsGenericType ||
                      propertyInfo.PropertyType.GetElementType() == typeof(string))))
               {
                        propertyValue = propertyInfo.GetValue(obj, null);
               }
               else if (propertyInfo.PropertyType.IsArray)
               {
                  var propertyList = new List<Dictionary<string, object>>();

                  var array = propertyInfo.GetValue(obj, null);
                  if (array != null)
                  {
                     foreach (var item in (IEnumerable)array)
                     {
                              propertyList.Add(ExtractProperties(item));
                     }
                           propertyValue = propertyList.ToArray();
                        }
                        else
                        {
                           propertyValue = null;
                        }
               }
               else
               {
                  propertyValue = ExtractProperties(propertyInfo.GetValue(obj, null));
               }

               resultingDictionary.Add(propertyInfo.Name, propertyValue);
            }
         }

         return resultingDictionary;
      }

      /// <summary>
      /// Throws DynamicManagedObjectNotFoundException, with a formatted message holding the id,
      /// when the manager has no MO with that id; otherwise returns the cached type info for the
      /// MO's type.
      /// </summary>
      private InternalVimApi_50.DynamicData GetMoTypeInfo(string dtmId, string moId)
      {
         var mos = _dtmCache.GetDtmMoInstances(dtmId);
         MoInstanceDescriptorImpl moDescr;
         if (!mos.TryGetValue(moId, out moDescr))
         {
            throw new DynamicManagedObjectNotFoundException(
               moId, 
               "Client20_DynamicTypeManagerServiceImpl_GetMoTypeInfo_ObjectNotFound",
               string.Format(Strings.Client20_DynamicTypeManagerServiceImpl_GetMoTypeInfo_ObjectNotFound, moId));
         }
         return _dtmCache.GetDtmTypeInfo(dtmId, moDescr.Type);
      }

      private static string GetMethodNameAsDefined(string moWsdlName, string methodName)
      {
         // The Mo Type that is published in "MoInstance" contains the type that
         // is to be used in the WSDL for the method invocation. This is the "true"
         // type only the first leve of the type hierarchy (the types between the
         // vmodl and the actual Mo Type are not published with the MoInstance)
         //
         // In turn the method that needs to be used for the method invocation has
         // the WSDL type prepended to it
         //
         // For example, a Host Mo:  vim.host.ActiveDirectoryAuthentication would
         // have its method DisableMethod invoked 'ActiveDirectoryAuthenticationDisableMethod'

         string methodNameToInvoke = methodName;
         // A name that does not start with the WSDL type name is returned unchanged.
         if (methodName.StartsWith(moWsdlName))
         {
            methodNameToInvoke = methodName.Replace(moWsdlName, "");
         }

         return methodNameToInvoke;
      }

      /// <summary>
      /// Reverses GetMethodNameAsDefined: "DisableMethod" with type "ActiveDirectoryAuthentication"
      /// becomes "ActiveDirectoryAuthenticationDisableMethod", and an already prefixed name is kept
      /// as is.
      /// </summary>
      private static string GetMethodNameForInvoking(string moWsdlName, string methodName)
      {
         string methodNameForInvoking = methodName;
         if (!methodName.StartsWith(moWsdlName))
         {
            methodNameForInvoking = moWsdlName + methodName;
         }

         return methodNameForInvoking;
      }

      /// <summary>
      /// Linear search by exact name; returns null when the type info, its method list or a match
      /// is missing.
      /// </summary>
      private static InternalVimApi_50.DynamicTypeMgrMethodTypeInfo GetMethodInfo(InternalVimApi_50.DynamicTypeMgrManagedTypeInfo typeInfo, string methodNameAsDefined)
      {
         InternalVimApi_50.DynamicTypeMgrMethodTypeInfo method = null;
         if (typeInfo != null && typeInfo.method != null)
         {
            foreach (var m in typeInfo.method)
            {
               if (m.name == methodNameAsDefined)
               {
                  method = m;
                  break;
               }
            }
         }

         return method;
      }

      /// <summary>
      /// Looks only at direct children and returns the first whose name matches exactly, or null.
      /// </summary>
      private static XmlNode GetSingleChildNode(XmlNode parent, string nodeName)
      {
          XmlNode result = null;

          foreach (XmlNode child in parent.ChildNodes)
          {
              if (child.Name == nodeName)
              {
                  result = child;
                  break;
              }
          }

          return result;
      }

      private static List<XmlNode> GetChildNodes(XmlNode parent, string nodeName)
      {
         // The DTM will often times return ObjectContent instead of an array of properties
         // when the property value is actually a list (i.e. "SomeProperty[]") and the passed
         // back value is of a single type.
         // This means that accessing "node.ChildNodes" will not actually return a list, but
         // one of ObjectContent, VirtualProperty or whatver the single type is instead.
         // The caller expects for the array to contain all node types as expected as it has
         // no way of knowing that the DTM is broken

         var result = new List<XmlNode>();
         foreach (XmlNode child in parent.ChildNodes)
         {
            if (child.Name == nodeName)
            {
               result.Add(child);
            }
         }

         // Callers read null as "property absent" and store null rather than an empty array.
         if (result.Count <= 0)
         {
            return null;
         }

         return result;
      }

      /// <summary>
      /// Orders arguments by the method's declared parameter list, leaving out declared parameters
      /// the caller did not give. Each matched key is removed from the caller's dictionary, and any
      /// keys left over cause an InvalidArgument error listing them with ", ". For example,
      /// declared [a, b] with {b: 2, c: 3} yields [(b, "2")], then throws naming "c".
      /// </summary>
      private List<KeyValuePair<string, string>> SortParameters(IDictionary parameters, InternalVimApi_50.DynamicTypeMgrMethodTypeInfo methodInfo)
      {
         var orderedParameters = new List<KeyValuePair<string, string>>();

         if (methodInfo.paramTypeInfo != null && parameters != null)
         {
            foreach (var methodParams in methodInfo.paramTypeInfo)
            {
               if (parameters.Contains(methodParams.name))
               {
                  AddParameterToOrderedList(parameters[methodParams.name], methodParams.name, orderedParameters);
                  parameters.Remove(methodParams.name);
               }
            }
         }

         if (parameters != null && parameters.Count > 0)
         {
            var unexpectedParameters = new List<string>();
            foreach (string param in parameters.Keys)
            {
               unexpectedParameters.Add(param);
            }
            throw ExceptionHelper.CreateClientSideException(
               "Client20_DynamicTypeManagerServiceImpl_SortParameters_UnexpectedParameters",
               ErrorCategory.InvalidArgument,
               parameters,
               inner: null,
               errorType: typeof(VimException),
               rs: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               args: string.Join(", ", unexpectedParameters.ToArray()));
         }

         return orderedParameters;
      }

      private static void AddParameterToOrderedList(object parameter, string name, ICollection<KeyValuePair<string, string>> orderedParameters)
      {
         // Arrays are checked first and flattened recursively into repeated entries under one
         // name. An XmlNode adds one entry per child, named after that child. Anything else
         // becomes a single entry.
         if (parameter is Array)
         {
            AddParameterToOrderedList((Array)parameter, name, orderedParameters);
         }
         else if (parameter is XmlNode)
         {
            AddParameterToOrderedList((XmlNode)parameter, orderedParameters);
         }
         else
         {
            orderedParameters.Add(CreateParameter(parameter, name));
         }
      }

      private static void AddParameterToOrderedList(Array parameters, string name, ICollection<KeyValuePair<string, string>> orderedParameters)
      {
         foreach (var parameter in parameters)
         {
            AddParameterToOrderedList(parameter, name, orderedParameters);
         }
      }

      /// <summary>
      /// The caller's parameter name is not used here; each child element's own name becomes the
      /// key.
      /// </summary>
      private static void AddParameterToOrderedList(XmlNode xmlDocument, ICollection<KeyValuePair<string, string>> orderedParameters)
      {
         foreach (XmlNode node in xmlDocument.ChildNodes)
         {
            orderedParameters.Add(CreateParameter(node));
         }
      }

      private static KeyValuePair<string, string> CreateParameter(XmlNode node)
      {
         var type = CreateNodeParametersValue(node);
         return new KeyValuePair<string, string>(node.Name, type);
      }

      /// <summary>
      /// Builds the text of one XML argument. With several children, each child is written as
      /// &lt;name&gt;value&lt;/name&gt; recursively; for example,
      /// &lt;p&gt;&lt;a&gt;1&lt;/a&gt;&lt;b&gt;2&lt;/b&gt;&lt;/p&gt; gives
      /// "&lt;a&gt;1&lt;/a&gt;&lt;b&gt;2&lt;/b&gt;". With one child, only that child's Value is
      /// appended. With none, the node's own Value is used.
      /// </summary>
      private static string CreateNodeParametersValue(XmlNode xmlRoot)
      {
         var rootValue = new StringBuilder();

         // Create the XML string from the XML node
         if (xmlRoot.ChildNodes.Count > 1)
         {
            //We have child nodes, we need to create this xml manually
            foreach (XmlNode item in xmlRoot.ChildNodes)
            {
               var childValue = CreateNodeParametersValue(item);
               rootValue.AppendFormat(
                  XML_ELEMENT_FORMAT,
                  item.Name,
                  childValue);
            }
         }
         else if (xmlRoot.ChildNodes.Count == 1)
         {
            //we have a single child node, just set the value

            rootValue.Append(xmlRoot.ChildNodes[0].Value);
         }
         else
         {
            //we have a node without a child node, just set the value
            rootValue.Append(xmlRoot.Value);
         }

         return rootValue.ToString();
      }

      private static KeyValuePair<string, string> CreateParameter(object parameter, string name)
      {
         var value = SerializeParameter(parameter);
         return new KeyValuePair<string, string>(name, value);
      }

      /// <summary>
      /// Null becomes the empty string; every other value uses ToString.
      /// </summary>
      private static string SerializeParameter(object parameter)
      {
         var value = "";
         if (parameter != null)
         {
            value = parameter.ToString();
         }
         return value;
      }

      /// <summary>
      /// An EsxCli root gives its top namespaces, keyed by the RDN value of its Uid. Any other
      /// argument is cast to EsxCliElement and gives that element's children, looked up by its
      /// EsxCli RDN value and full type name.
      /// </summary>
      public Dictionary<string, EsxCliElement> GetEsxCliElements(object parentElement)
      {
         Dictionary<string, EsxCliElement> elements;
         if (parentElement is EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli)
         {
            elements = GetRootEsxCliNamespaces(DistinguishedName.GetRdnValue(((EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli)parentElement).Uid));
         }
         else
         {
            elements = GetEsxCliChildElements(DistinguishedName.GetRdnValue(((EsxCliElement)parentElement).Uid, "EsxCli"), ((EsxCliElement)parentElement).FullName);
         }
         return elements;
      }

      public List<ObjectCustomization.MethodInfo> GetEsxCliElementMethodInfo(EsxCliElement esxCliElement)
      {
         var esxCliId = DistinguishedName.GetRdnValue(esxCliElement.Uid, "EsxCli");
         // Resolves the owning ESXCLI id from the element's Uid, then delegates to the id-based
         // overload.
         return GetEsxCliElementMethodInfo(esxCliId, esxCliElement.Id);

      }

      /// <summary>
      /// Collects the distinct three-token namespaces, such as "vim.EsxCLI.network", and gives each
      /// a single root element named by its last token. The id is taken from an MO whose type is
      /// exactly that namespace. When there is none, an id is derived from the first MO seen under
      /// it, and the element is marked as having no MO.
      /// </summary>
      private Dictionary<string, EsxCliElement> GetRootEsxCliNamespaces(string esxCliId)
      {
         var rootElements = new Dictionary<string, EsxCliElement>();

         var esxCliMoInstances = _dtmCache.GetEsxCliMoInstances(esxCliId);

         var hierarchies = new Dictionary<string, string>();
         foreach (var moInstance in esxCliMoInstances.Values)
         {
            if (moInstance.Type.ToLower().StartsWith("vim.esxcli."))
            {
               var namespaceTokens = moInstance.Type.Split(new[] { '.' });
               var fullNamespace = string.Format("{0}.{1}.{2}", namespaceTokens[0], namespaceTokens[1],
                                                 namespaceTokens[2]);

               if (!hierarchies.ContainsKey(fullNamespace))
               {
                  string uniqueId;
                  if (moInstance.Id.Contains(namespaceTokens[2]))
                  {
                     // For example, an Id "pre-network-ip" under namespace token "network" is cut
                     // right after "network", giving "pre-network".
                     uniqueId = moInstance.Id.Substring(0, moInstance.Id.IndexOf(namespaceTokens[2]) + namespaceTokens[2].Length);
                  }
                  else
                  {
                     // When the Id lacks the namespace token, it is cut before the fourth token
                     // and the namespace token is appended: "pre-ip" under "network" and "ip"
                     // becomes "pre-network".
                     uniqueId = moInstance.Id.Substring(0, moInstance.Id.IndexOf(namespaceTokens[3]));
                     uniqueId = string.Format("{0}{1}", uniqueId, namespaceTokens[2]);
                  }

                  hierarchies[fullNamespace] = uniqueId;
               }
            }
         }

         foreach (var namespaces in hierarchies.Keys)
         {
            var rootMo = esxCliMoInstances.Values.FirstOrDefault(mo => mo.Type == namespaces);
            // An MO whose type is exactly the namespace wins over the derived id, and it alone
            // makes the element a real MO with methods.
            var value = rootMo != null ? rootMo.Id : hierarchies[namespaces];
            var nameTokens = namespaces.Split(new[] { '.' });
            var rootElementName = nameTokens[nameTokens.Length - 1];
            var isValidMoRef = rootMo != null;
            var rootElement = new EsxCliElementImpl(
               value,
               rootElementName,
               namespaces,
               _client.ConnectionId,
               DistinguishedName.AppendRdn(_client.ConnectionId, "EsxCli", esxCliId),
               isValidMoRef);

            if (isValidMoRef)
            {
               rootElement.Methods.AddRange(GetEsxCliElementMethodInfo(esxCliId, value));
            }

            // Add throws when two namespaces end in the same last token.
            rootElements.Add(rootElementName, rootElement);
         }

         return rootElements;
      }

      /// <summary>
      /// Returns null when parentType is itself an MO type, which callers treat as a leaf.
      /// Otherwise every MO type starting with parentType becomes a child element named by the
      /// remainder after the dot. For example, parent "vim.EsxCLI.network" and type
      /// "vim.EsxCLI.network.ip.interface" give a child named "ip.interface". All children are
      /// marked as real MOs with methods.
      /// </summary>
      private Dictionary<string, EsxCliElement> GetEsxCliChildElements(string esxCliId, string parentType)
      {
         var esxCliMoInstances = _dtmCache.GetEsxCliMoInstances(esxCliId);
         Dictionary<string, EsxCliElement> childElements;

         var typesNameIdPairs = new Dictionary<string, string>();
         foreach (var moInstance in esxCliMoInstances.Values)
         {
            // When two MO instances share a type, the later one's Id wins.
            typesNameIdPairs[moInstance.Type] = moInstance.Id;
         }

         if (typesNameIdPairs.ContainsKey(parentType))
         {
            childElements = null; //there is no child elements
         }
         else
         {
            childElements = new Dictionary<string, EsxCliElement>();

            foreach (var mo in typesNameIdPairs.Keys)
            {
               if (mo.StartsWith(parentType))
               {
                  // Skips the parent name and the dot that follows it.
                  var elementName = mo.Substring(parentType.Length + 1);
                  var uid = typesNameIdPairs[mo];
                  var childElement = new EsxCliElementImpl(
                     uid,
                     elementName,
                     mo,
                     _client.ConnectionId,
                     DistinguishedName.AppendRdn(_client.ConnectionId, "EsxCli", esxCliId),
                     true);

                  childElement.Methods.AddRange(GetEsxCliElementMethodInfo(esxCliId, uid));
                  childElements.Add(elementName, childElement);
               }
            }
         }

         return childElements;
      }

#endregion
   }
}
