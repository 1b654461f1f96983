// The update-manager SOAP client: one method per operation of the service, each a wrapped document/literal call
// through SoapHttpClientProtocol.Invoke. The first argument of every operation is the managed object it runs on.
// Arrays travel wrapped (<returnval><int>1</int></returnval>), so an empty result arrives as an empty array.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace IntegrityApi {

    /// <summary>Client of the update-manager web service.</summary>
    [WebServiceBinding(Name="IntegrityBinding")]
    public partial class IntegrityService : SoapHttpClientProtocol {

        /// <summary>The XML namespace of the service's messages and types: none. XmlSerializer puts the typed arrays
        /// a DynamicProperty carries (xsi:type="ArrayOfX") in the empty default namespace, so the messages use it too.</summary>
        public const string Namespace = "";

        /// <summary>
        /// Every operation sends this same SOAPAction value, so the server cannot tell calls apart
        /// by the header. With the wrapped parameter style, the body's outer element, named after
        /// the method, identifies the operation.
        /// </summary>
        private const string Action = "urn:integrity/1.0";

        /// <summary>
        /// Each operation repeats this attribute set, and a new one needs it too. An operation that
        /// returns a value also needs a return attribute: XmlElement for a single value, or
        /// XmlArray for an array, so that the items sit inside one returnval element.
        /// </summary>
        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public VcIntegrityContent RetrieveVcIntegrityContent(ManagedObjectReference _this) {
            // Invoke looks up this method's SOAP metadata by the name string, so that string must
            // equal the C# method name. The response parts come back as an object array whose
            // index 0 holds returnval, cast here to the declared type.
            object[] results = this.Invoke("RetrieveVcIntegrityContent", new object[] { _this });
            return ((VcIntegrityContent)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public IntegrityUserSession VciLogin(ManagedObjectReference _this, string userName, string sessionKey, string locale) {
            // The arguments are serialized as child elements in the order of the array, which
            // follows the parameter list. A reference-typed result that comes back null passes
            // through the cast as null.
            object[] results = this.Invoke("VciLogin", new object[] { _this, userName, sessionKey, locale });
            return ((IntegrityUserSession)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void VciLogout(ManagedObjectReference _this) {
            // Void operations read nothing from Invoke's result. A SOAP fault from the server
            // surfaces as a SoapException thrown by Invoke, here and in every other method.
            this.Invoke("VciLogout", new object[] { _this });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public bool VciCheckSessionActive(ManagedObjectReference _this, string sessionKey) {
            object[] results = this.Invoke("VciCheckSessionActive", new object[] { _this, sessionKey });
            // Unlike the reference-typed results, this one is unboxed, so index 0 must hold a
            // boxed bool; the same holds for the int result of CreateBaseline.
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public ObjectContent[] RetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet) {
            // All filter specs go out in one request, and the objects they match come back
            // together in one ObjectContent array.
            object[] results = this.Invoke("RetrieveProperties", new object[] { _this, specSet });
            return ((ObjectContent[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public BaselineInfo[] GetBaselineInfo(ManagedObjectReference _this, int[] id) {
            // Looks up several baselines in one call. Each element comes back as the BaselineInfo
            // subclass named by its xsi:type, as listed in that class's XmlInclude attributes.
            object[] results = this.Invoke("GetBaselineInfo", new object[] { _this, id });
            return ((BaselineInfo[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void SetBaselineInfo(ManagedObjectReference _this, BaselineInfo info) {
            // The whole info object is sent, and its spec is written under its runtime type. That
            // type must be one of the XmlInclude-listed subclasses, otherwise XmlSerializer throws
            // InvalidOperationException before the request goes out.
            this.Invoke("SetBaselineInfo", new object[] { _this, info });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public int CreateBaseline(ManagedObjectReference _this, BaselineSpec spec) {
            // The spec follows the same runtime-type rule as in SetBaselineInfo; the int result is
            // unboxed from index 0.
            object[] results = this.Invoke("CreateBaseline", new object[] { _this, spec });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteBaseline(ManagedObjectReference _this, int id) {
            // Takes a single id, while GetBaselineInfo takes an array, so handling several ids
            // means one call per id.
            this.Invoke("DeleteBaseline", new object[] { _this, id });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public BaselineManagerTargetBaselineGroup[] QueryBaselinesForEntity(ManagedObjectReference _this, ManagedObjectReference entity, BaselineManagerBaselinesSearchSpec spec) {
            // The entity is queried together with the search flags; each flag reaches the server
            // only when its Specified partner in the spec is true.
            object[] results = this.Invoke("QueryBaselinesForEntity", new object[] { _this, entity, spec });
            return ((BaselineManagerTargetBaselineGroup[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public BaselineManagerUpdateBaselinesGroup[] QueryBaselinesForUpdate(ManagedObjectReference _this, int[] updateId) {
            // Each returned group pairs an update id with baseline ids, where QueryUpdates pairs a
            // baseline id with update ids.
            object[] results = this.Invoke("QueryBaselinesForUpdate", new object[] { _this, updateId });
            return ((BaselineManagerUpdateBaselinesGroup[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public BaselineManagerUpdateGroup[] QueryUpdates(ManagedObjectReference _this, int[] baselineId) {
            // Takes baseline ids and returns groups of update ids, with one baseline id in each
            // group.
            object[] results = this.Invoke("QueryUpdates", new object[] { _this, baselineId });
            return ((BaselineManagerUpdateGroup[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public UpdateManagerBaselineEntities[] QueryAssignedEntityForBaseline(ManagedObjectReference _this, int[] baselineId) {
            // Takes several baseline ids at once; each returned element pairs one baseline with an
            // array of entity references.
            object[] results = this.Invoke("QueryAssignedEntityForBaseline", new object[] { _this, baselineId });
            return ((UpdateManagerBaselineEntities[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void AssignBaselinesToEntity(ManagedObjectReference _this, ManagedObjectReference entity, int[] baselineId) {
            // Takes the target entity first and then the baseline ids; RemoveBaselinesFromEntity
            // takes the same arguments in the same order.
            this.Invoke("AssignBaselinesToEntity", new object[] { _this, entity, baselineId });
        }

        /// <summary>
        /// Its signature matches AssignBaselinesToEntity exactly, so only the method name chosen
        /// separates the two operations.
        /// </summary>
        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void RemoveBaselinesFromEntity(ManagedObjectReference _this, ManagedObjectReference entity, int[] baselineId) {
            this.Invoke("RemoveBaselinesFromEntity", new object[] { _this, entity, baselineId });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public BaselineManagerVmHWScanResult[] QueryVMHWScanResult(ManagedObjectReference _this, ManagedObjectReference[] entity, int baselineId) {
            // Many VMs are checked against a single baseline id here, unlike the array-of-ids
            // queries above.
            object[] results = this.Invoke("QueryVMHWScanResult", new object[] { _this, entity, baselineId });
            return ((BaselineManagerVmHWScanResult[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public BaselineManagerVmToolsStatus[] QueryVMToolsStatus(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            // Takes only the VM references; no baseline takes part in this query.
            object[] results = this.Invoke("QueryVMToolsStatus", new object[] { _this, entity });
            return ((BaselineManagerVmToolsStatus[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public UpgradeReleaseManagerUpgradeRelease CheckAndGet(ManagedObjectReference _this, string[] productKey) {
            // The product keys go out as a string array, yet a single release object comes back,
            // not one per key.
            object[] results = this.Invoke("CheckAndGet", new object[] { _this, productKey });
            return ((UpgradeReleaseManagerUpgradeRelease)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public int[] SearchUpdate(ManagedObjectReference _this, UpdateManagerSearchSpec spec) {
            object[] results = this.Invoke("SearchUpdate", new object[] { _this, spec });
            // Returns bare int ids, not update objects; GetSoftwareUpdate is the operation that
            // takes int keys and returns SoftwareUpdate objects.
            return ((int[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public SoftwareUpdate[] GetSoftwareUpdate(ManagedObjectReference _this, int[] key) {
            object[] results = this.Invoke("GetSoftwareUpdate", new object[] { _this, key });
            // Several keys go in and an array of SoftwareUpdate objects comes out, all in one
            // request.
            return ((SoftwareUpdate[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference DownloadUpdateSignatures_Task(ManagedObjectReference _this, string[] source) {
            object[] results = this.Invoke("DownloadUpdateSignatures_Task", new object[] { _this, source });
            // Like every _Task operation here, this returns only the ManagedObjectReference from
            // the response, as soon as the response arrives. Nothing in this class waits for or
            // polls the referenced object.
            return ((ManagedObjectReference)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference Scan_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, UpdateManagerScanSpec spec) {
            object[] results = this.Invoke("Scan_Task", new object[] { _this, entity, spec });
            // Sends the entities and the scan spec together; the reply is a reference only, as for
            // the other _Task calls.
            return ((ManagedObjectReference)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference Stage_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] update, UpdateManagerStageSpec spec) {
            object[] results = this.Invoke("Stage_Task", new object[] { _this, entity, update, spec });
            // Stage and remediate pass the updates as strings, while SearchUpdate and
            // GetSoftwareUpdate use int ids; the two forms are not converted here.
            return ((ManagedObjectReference)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference Remediate_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] update, UpdateManagerRemediationSpec spec) {
            object[] results = this.Invoke("Remediate_Task", new object[] { _this, entity, update, spec });
            // Uses the same argument order as Stage_Task: entities, then updates, then spec. The
            // spec types differ, so swapping the specs is a type error.
            return ((ManagedObjectReference)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference GetComplianceStatus(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Returns a reference to a server-side object rather than status data.
            object[] results = this.Invoke("GetComplianceStatus", new object[] { _this, entity });
            return ((ManagedObjectReference)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void RemoveStatusCollector(ManagedObjectReference _this) {
            this.Invoke("RemoveStatusCollector", new object[] { _this });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public ComplianceStatusManagerBaselineUpdateStatus[] QueryUpdateStatus(ManagedObjectReference _this, ManagedObjectReference entity, int[] baselineId) {
            object[] results = this.Invoke("QueryUpdateStatus", new object[] { _this, entity, baselineId });
            // Queries one entity against several baseline ids and returns an array of
            // ComplianceStatusManagerBaselineUpdateStatus.
            return ((ComplianceStatusManagerBaselineUpdateStatus[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("returnval")]
        public IntegrityOptionValue[] QueryIntegrityOptions(ManagedObjectReference _this, string[] key) {
            object[] results = this.Invoke("QueryIntegrityOptions", new object[] { _this, key });
            // Takes option keys as strings and returns IntegrityOptionValue objects;
            // UpdateIntegrityOptions sends objects of that same type back.
            return ((IntegrityOptionValue[])(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateIntegrityOptions(ManagedObjectReference _this, IntegrityOptionValue[] value) {
            // Sends the whole array in one request.
            this.Invoke("UpdateIntegrityOptions", new object[] { _this, value });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void SetUpdateURLs(ManagedObjectReference _this, SoftwareUpdateURL[] url) {
            // Adding sends SoftwareUpdateURL objects, while DeleteUpdateURLs and
            // SetURLEnabledByName identify URLs by plain strings.
            this.Invoke("SetUpdateURLs", new object[] { _this, url });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteUpdateURLs(ManagedObjectReference _this, string[] url) {
            this.Invoke("DeleteUpdateURLs", new object[] { _this, url });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void SetURLEnabledByName(ManagedObjectReference _this, string url, bool enabled) {
            // Sends one URL string and the flag; the bool is always sent, since it has no
            // Specified partner to leave it out.
            this.Invoke("SetURLEnabledByName", new object[] { _this, url, enabled });
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public URLTestResult TestUpdateDepotURL(ManagedObjectReference _this, string url) {
            object[] results = this.Invoke("TestUpdateDepotURL", new object[] { _this, url });
            // Sends one URL string and returns the result object for it.
            return ((URLTestResult)(results[0]));
        }

        [SoapDocumentMethod(Action, RequestNamespace=Namespace, ResponseNamespace=Namespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void SetConfig(ManagedObjectReference _this, ConfigSpec spec) {
            // Sends one ConfigSpec and reads nothing back.
            this.Invoke("SetConfig", new object[] { _this, spec });
        }
    }
}
