/*
 * Wraps a license data manager object on a server that is reached through a
 * VimConnectivityService, and lets callers read, update and apply the license key data attached to
 * inventory entities. GetInstance asks the server for the manager's reference, and the private
 * constructor stores the client and that reference and derives a Uid from them. Each public
 * operation follows the same path: an entry trace, a null check of the entity, a web service call
 * whose arguments are converted by the ToVim50 overloads and whose results are converted back by
 * the ToLocal overloads, and an exit trace. A SoapException is traced and rethrown as a
 * VimException by ConvertToVimException. The query methods return null, not an empty object, when
 * the server's answer holds no entries or no keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Web.Services.Protocols;
using EvteTo.VimAutomation.License.Interop;
using EvteTo.VimAutomation.License.Impl.Resources;
using EvteTo.VimAutomation.License.Types;
using EvteTo.VimAutomation.Sdk.Types.V1;

using ManagedObjectReference = EvteTo.Vim.ManagedObjectReference;
using VimException = EvteTo.Vim.VimException;
using ManagedObjectReference_50 = InternalVimApi_50.ManagedObjectReference;
using LicenseDataManagerLicenseData_50 = InternalVimApi_50.LicenseDataManagerLicenseData;
using LicenseDataManagerLicenseKeyEntry_50 = InternalVimApi_50.LicenseDataManagerLicenseKeyEntry;
using LicenseDataManagerEntityLicenseData_50 = InternalVimApi_50.LicenseDataManagerEntityLicenseData;

namespace EvteTo.VimAutomation.License.Impl
{
    /// <summary>
    /// Sealed software implementation of LicenseDataManager.
    /// </summary>
    public class LicenseDataManagerImpl
        : LicenseDataManagerInterop
    {
        // Constructs a LicenseDataManager interop object from a client connectivity object 
        // and a LicenseDataManager's vim50 MoRef.
        public static LicenseDataManagerImpl GetInstance(VimConnectivityService client)
        {
            // Entry trace at Verbose level, with a timestamp and the declaring type and method
            // name; every method here uses the same "-->" on entry and "<--" on exit so a trace
            // log can be read as a call tree.
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);

            // lmRef is assigned only inside the try; the catch always throws, so lmRef is
            // definitely assigned once control reaches the return.
            ManagedObjectReference_50 lmRef;
            try
            {
                // The client property is read before the argument, and on a fresh client that
                // first read runs its lazy setup: it builds the proxy, sets the session cookie and
                // fetches the service content. A SoapException raised during that setup is
                // therefore caught and converted here too.
                lmRef = client.VimWebService.QueryLicenseDataManager(client.VimWebServiceContent.licenseManager);
            }
            catch (SoapException ex)
            {
                // Error trace with the exception type, message and stack trace, plus the SOAP
                // fault detail's inner text, or null when the fault carries no detail element.
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] An exception of type '{1}' occurred in {2}.{3}" +
                    "\n[Message]: {4}" +
                    "\n[Stack]: {5}" +
                    "\n[Detail]: {6}",
                    DateTime.Now,
                    ex.GetType().FullName,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    ex.StackTrace,
                    // In older SDK versions, ex.Detail.InnerText was the only way to get a SOAP fault's complete error message
                    ex.Detail != null ? ex.Detail.InnerText : null);
                // The resource string is only a fallback and is used when the SoapException's own
                // message is null or empty.
                throw ConvertToVimException(ex, GetResourceString("Client20_LicenseDataManager_GetInstance_Error"));
            }

            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
            // The constructor rejects a null reference with an ArgumentNullException, which is not
            // converted into a VimException.
            return new LicenseDataManagerImpl(client, lmRef);
        }
        #region exception handling
        /// <summary>
        ///     Converts a <code>SoapException</code> into a corresponding <code>VimException</code>.
        /// </summary>
        private static VimException ConvertToVimException(SoapException exception, string defaultMessage)
        {
            // If the server's service refuses to serve the request, the SoapException it returns
            // will have a null Message property. Since we want to be able to print NotAuthorizedException's
            // messages, we assign a default message which will be used instead.
            // This is a workaround for the Snap-In's sadly-limited server error reporting mechanism.
            string exceptionMessage = exception.Message;
            // IsNullOrEmpty treats an empty message like a null one, so "" is also replaced by the
            // fallback text.
            if (string.IsNullOrEmpty(exceptionMessage))
            {
                exceptionMessage = defaultMessage;
            }

            // The VimException carries the chosen message, the server fault parsed from the SOAP
            // detail (null when it cannot be parsed) and the original SoapException as its inner
            // exception.
            return new VimException(exceptionMessage, VimApiUtil.GetVIServerFault(exception), exception);
        }
        #endregion
        /// <summary>
        /// ResourceManager.GetString returns null for a name it cannot find, and in that case
        /// ConvertToVimException has no fallback text to use.
        /// </summary>
        private static string GetResourceString(string name) {
            return _resourceManager.GetString(name);
        }
        #region constructors
        /// <summary>
        /// Reached only through GetInstance. Neither argument may be null, and moRef is checked
        /// before client, so when both are null the exception names "moRef".
        /// </summary>
        private LicenseDataManagerImpl(VimConnectivityService client, ManagedObjectReference_50 moRef) {
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
            if (moRef == null) {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] ArgumentNullException thrown in {1}.{2}" +
                    "\n[Param]: {3}",
                    DateTime.Now,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    "moRef");
                throw new ArgumentNullException("moRef");
            }

            if (client == null) {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] ArgumentNullException thrown in {1}.{2}" +
                    "\n[Param]: {3}",
                    DateTime.Now,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    "client");
                throw new ArgumentNullException("client");
            }

            // All three fields are set once here and are never reassigned afterwards.
            _client = client;
            _vim50MoRef = moRef;
            // The Uid adds one RDN, whose type and value are both "LicenseDataManager", to the
            // client's ConnectionId, so two managers created over the same connection get equal
            // Uids.
            _uid = DistinguishedName.AppendRdn(
                _client.ConnectionId,
                "LicenseDataManager",
                "LicenseDataManager");
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
        }
        #endregion
        #region DistinguishedName overrides
        /// <summary>
        /// Returns the value fixed in the constructor.
        /// </summary>
        public string Uid {
            get {
                return _uid;
            }
        }
        #endregion

        /// <summary>
        /// Fetches the license data of every entity known to the server's license data manager and
        /// converts the array element by element.
        /// </summary>
        public EntityLicenseData[] QueryEntityLicenseData()
        {

            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}()",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
            EntityLicenseData[] result;
            try {
                // The array ToLocal returns null for a null array and keeps its length otherwise;
                // a null element stays null in the same position.
                result = ToLocal(_client.VimWebService.QueryEntityLicenseData(_vim50MoRef));
            } catch (SoapException ex) {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] An exception of type '{1}' occurred in {2}.{3}" +
                    "\n[Message]: {4}" +
                    "\n[Stack]: {5}" +
                    "\n[Detail]: {6}",
                    DateTime.Now,
                    ex.GetType().FullName,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    ex.StackTrace,
                    // In older SDK versions, ex.Detail.InnerText was the only way to get a SOAP fault's complete error message
                    ex.Detail != null ? ex.Detail.InnerText : null);
                throw ConvertToVimException(ex, GetResourceString("Client20_LicenseDataManager_QueryEntityLicenseData_Error"));
            }

            // An empty array and a null array both reach the caller as null; an array whose
            // elements are null is not treated as empty and is returned as it is.
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
            // the underlying service sometimes returns an array that is non-null, but empty, because it dislikes
            // arrays with null members when marshalling.
            return (this.isEmpty(result)) ? null : result;
        }

        /// <summary>
        /// Returns only the license data attached directly to the entity, because inheritParent is
        /// false; QueryEffectiveLicenseData makes the same remote call with true.
        /// </summary>
        public LicenseData QueryAssociatedLicenseData(ManagedObjectReference entity) {
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}(entity={3})",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                entity);

            // The entity is checked before any remote call, so a null entity fails with
            // ArgumentNullException and not with a VimException.
            if(entity == null)
            {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] ArgumentNullException thrown in {1}.{2}" +
                    "\n[Param]: {3}",
                    DateTime.Now,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    "entity");
                throw new ArgumentNullException("entity");
            }
            LicenseData result;
            try {
                // ToVim50 builds a new reference for the server API by copying the entity
                // reference's Type and Value.
                result = ToLocal(_client.VimWebService.QueryAssociatedLicenseData(
                    _vim50MoRef,
                    ToVim50(entity),
                    /* Parameter inheritParent=false: Does not inherit the license data from parent entity. */
                    false));
            } catch (SoapException ex) {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] An exception of type '{1}' occurred in {2}.{3}" +
                    "\n[Message]: {4}" +
                    "\n[Stack]: {5}" +
                    "\n[Detail]: {6}",
                    DateTime.Now,
                    ex.GetType().FullName,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    ex.StackTrace,
                    // In older SDK versions, ex.Detail.InnerText was the only way to get a SOAP fault's complete error message
                    ex.Detail != null ? ex.Detail.InnerText : null);
                throw ConvertToVimException(ex, GetResourceString("Client20_LicenseDataManager_QueryAssociatedLicenseData_Error"));
            }

            // isEmpty(LicenseData) is true for null data, for null LicenseKeys and for a
            // zero-length key array; in each of these cases null is returned. For example, data
            // with LicenseKeys = new LicenseKeyEntry[0] yields null.
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
            // the underlying service sometimes returns an array that is non-null, but empty, because it dislikes
            // arrays with null members when marshalling.
            return (this.isEmpty(result)) ? null : result;
        }

        /// <summary>
        /// Only the entity is checked here; a null licenseData is converted to null and passed to
        /// the server as it is.
        /// </summary>
        public void UpdateAssociatedLicenseData(ManagedObjectReference entity, LicenseData licenseData) {
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}(entity={3}, licenseData={4})",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                entity,
                licenseData);
            if (entity == null) {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] ArgumentNullException thrown in {1}.{2}" +
                    "\n[Param]: {3}",
                    DateTime.Now,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    "entity");
                throw new ArgumentNullException("entity");
            }

            try {
                // If licenseData.LicenseKeys is null, the converted object's licenseKeys field is
                // left unset rather than set to an empty array.
                _client.VimWebService.UpdateAssociatedLicenseData(_vim50MoRef, ToVim50(entity), ToVim50(licenseData));
            } catch (SoapException ex) {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] An exception of type '{1}' occurred in {2}.{3}" +
                    "\n[Message]: {4}" +
                    "\n[Stack]: {5}" +
                    "\n[Detail]: {6}",
                    DateTime.Now,
                    ex.GetType().FullName,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    ex.StackTrace,
                    // In older SDK versions, ex.Detail.InnerText was the only way to get a SOAP fault's complete error message
                    ex.Detail != null ? ex.Detail.InnerText : null);
                throw ConvertToVimException(ex, GetResourceString("Client20_LicenseDataManager_UpdateAssociatedLicenseData_Error"));
            }
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Sends only the entity reference and returns nothing; any refusal by the server surfaces
        /// as a VimException.
        /// </summary>
        public void ApplyAssociatedLicenseData(ManagedObjectReference entity)
        {
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}(entity={3})",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                entity);

            if (entity == null)
            {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] ArgumentNullException thrown in {1}.{2}" +
                    "\n[Param]: {3}",
                    DateTime.Now,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    "entity");
                throw new ArgumentNullException("entity");
            }
            try {
                _client.VimWebService.ApplyAssociatedLicenseData(_vim50MoRef, ToVim50(entity));
            } catch (SoapException ex) {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] An exception of type '{1}' occurred in {2}.{3}" +
                    "\n[Message]: {4}" +
                    "\n[Stack]: {5}" +
                    "\n[Detail]: {6}",
                    DateTime.Now,
                    ex.GetType().FullName,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    ex.StackTrace,
                    // In older SDK versions, ex.Detail.InnerText was the only way to get a SOAP fault's complete error message
                    ex.Detail != null ? ex.Detail.InnerText : null);
                throw ConvertToVimException(ex, GetResourceString("Client20_LicenseDataManager_ApplyAssociatedLicenseData_Error"));
            }

            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Same remote call as QueryAssociatedLicenseData, but with inheritParent true. The result
        /// can therefore come from a parent entity when the entity has no data of its own, and it
        /// becomes null by the same emptiness rule.
        /// </summary>
        public LicenseData QueryEffectiveLicenseData(ManagedObjectReference entity)
        {
            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}(entity={3})",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                entity);
            if(entity == null)
            {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] ArgumentNullException thrown in {1}.{2}" +
                    "\n[Param]: {3}",
                    DateTime.Now,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    "entity");
                throw new ArgumentNullException("entity");
            }
            LicenseData result;
            try
            {
                result = ToLocal(_client.VimWebService.QueryAssociatedLicenseData(
                    _vim50MoRef,
                    ToVim50(entity),
                    /* Parameter inheritParent=true: Returns the license data inherited from a parent entity if the specified
                     * entity doesn't have one itself. */
                    true));
            }
            catch (SoapException ex)
            {
                VimApiUtil.Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] An exception of type '{1}' occurred in {2}.{3}" +
                    "\n[Message]: {4}" +
                    "\n[Stack]: {5}" +
                    "\n[Detail]: {6}",
                    DateTime.Now,
                    ex.GetType().FullName,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message,
                    ex.StackTrace,
                    // In older SDK versions, ex.Detail.InnerText was the only way to get a SOAP fault's complete error message
                    ex.Detail != null ? ex.Detail.InnerText : null);
                throw ConvertToVimException(ex, GetResourceString("Client20_LicenseDataManager_QueryEffectiveLicenseData_Error"));
            }

            VimApiUtil.Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
            // the underlying service sometimes returns an array that is non-null, but empty, because it dislikes
            // arrays with null members when marshalling.
            return (this.isEmpty(result)) ? null : result;
        }



        #region conversion helpers
        /// <summary>
        /// Each ToVim50 overload maps null to null and otherwise builds a new object for the server
        /// API field by field.
        /// </summary>
        private ManagedObjectReference_50 ToVim50(ManagedObjectReference moRef)
        {
            if (moRef == null)
            {
                return null;
            }

            ManagedObjectReference_50 moRef50 = new ManagedObjectReference_50();
            moRef50.type = moRef.Type;
            moRef50.Value = moRef.Value;

            return moRef50;
        }

        /// <summary>
        /// TypeId becomes key and LicenseKey becomes value;
        /// ToLocal(LicenseDataManagerLicenseKeyEntry_50) reverses this mapping.
        /// </summary>
        private LicenseDataManagerLicenseKeyEntry_50 ToVim50(LicenseKeyEntry licenseKeyEntry)
        {
            if (licenseKeyEntry == null)
            {
                return null;
            }

            LicenseDataManagerLicenseKeyEntry_50 licenseKeyEntry50 = new LicenseDataManagerLicenseKeyEntry_50();
            licenseKeyEntry50.key = licenseKeyEntry.TypeId;
            licenseKeyEntry50.value = licenseKeyEntry.LicenseKey;

            return licenseKeyEntry50;
        }

        /// <summary>
        /// The key array is copied into a new array of the same length, one element at a time, and
        /// null entries stay null. For example, two entries become a two-element array for the
        /// server API.
        /// </summary>
        private LicenseDataManagerLicenseData_50 ToVim50(LicenseData licenseData)
        {
            if (licenseData == null)
            {
                return null;
            }

            LicenseDataManagerLicenseData_50 licenseData50 = new LicenseDataManagerLicenseData_50();
            LicenseKeyEntry[] licenseKeys = licenseData.LicenseKeys;

            if (licenseKeys != null)
            {
                LicenseDataManagerLicenseKeyEntry_50[] licenseKeys50 = new LicenseDataManagerLicenseKeyEntry_50[licenseKeys.Length];
                for (int i = 0; i < licenseKeys.Length; i++)
                {
                    licenseKeys50[i] = ToVim50(licenseKeys[i]);
                }
                licenseData50.licenseKeys = licenseKeys50;
            }

            return licenseData50;
        }

        /// <summary>
        /// Entity becomes key and LicenseData becomes licenseData, each through its own ToVim50
        /// overload, so null parts stay null.
        /// </summary>
        private LicenseDataManagerEntityLicenseData_50 ToVim50(EntityLicenseData entityLicenseData)
        {
            if (entityLicenseData == null)
            {
                return null;
            }

            LicenseDataManagerEntityLicenseData_50 entityLicenseData50 = new LicenseDataManagerEntityLicenseData_50();
            entityLicenseData50.key = ToVim50(entityLicenseData.Entity);
            entityLicenseData50.licenseData = ToVim50(entityLicenseData.LicenseData);

            return entityLicenseData50;
        }

        /// <summary>
        /// The reverse of ToVim50(ManagedObjectReference): it copies type and Value into a new
        /// local reference and maps null to null.
        /// </summary>
        private ManagedObjectReference ToVim(ManagedObjectReference_50 moRef50)
        {
            if (moRef50 == null)
            {
                return null;
            }

            ManagedObjectReference moRef = new ManagedObjectReference();
            moRef.Type = moRef50.type;
            moRef.Value = moRef50.Value;
            
            return moRef;
        }

        /// <summary>
        /// key becomes TypeId and value becomes LicenseKey; null maps to null.
        /// </summary>
        private LicenseKeyEntry ToLocal(LicenseDataManagerLicenseKeyEntry_50 licenseKeyEntry50)
        {
            if (licenseKeyEntry50 == null)
            {
                return null;
            }

            LicenseKeyEntry licenseKeyEntry = new LicenseKeyEntry();
            licenseKeyEntry.TypeId = licenseKeyEntry50.key;
            licenseKeyEntry.LicenseKey = licenseKeyEntry50.value;

            return licenseKeyEntry;
        }

        /// <summary>
        /// Mirrors ToVim50(LicenseData): null keys from the server leave LicenseKeys at its
        /// default, and isEmpty later treats that result as empty.
        /// </summary>
        private LicenseData ToLocal(LicenseDataManagerLicenseData_50 licenseData50) {
            if (licenseData50 == null) {
                return null;
            }

            LicenseData licenseData = new LicenseData();
            LicenseDataManagerLicenseKeyEntry_50[] licenseKeys50 = licenseData50.licenseKeys;
            if (licenseKeys50 != null) {
                LicenseKeyEntry[] licenseKeys = new LicenseKeyEntry[licenseKeys50.Length];
                for (int i = 0; i < licenseKeys50.Length; i++) {
                    licenseKeys[i] = ToLocal(licenseKeys50[i]);
                }
                licenseData.LicenseKeys = licenseKeys;
            }

            return licenseData;
        }

        /// <summary>
        /// The server's key reference becomes Entity and licenseData becomes LicenseData, each
        /// through its own converter.
        /// </summary>
        private EntityLicenseData ToLocal(LicenseDataManagerEntityLicenseData_50 entityLicenseData50)
        {
            if (entityLicenseData50 == null)
            {
                return null;
            }

            EntityLicenseData entityLicenseData = new EntityLicenseData();
            entityLicenseData.Entity = ToVim(entityLicenseData50.key);
            entityLicenseData.LicenseData = ToLocal(entityLicenseData50.licenseData);

            return entityLicenseData;
        }

        /// <summary>
        /// Returns null for a null array and otherwise an array of the same length whose elements
        /// are converted one by one.
        /// </summary>
        private EntityLicenseData[] ToLocal(LicenseDataManagerEntityLicenseData_50[] entityLicenseDataArray50)
        {
            if(entityLicenseDataArray50 == null)
            {
                return null;
            }
            EntityLicenseData[] entityLicenseData = new EntityLicenseData[entityLicenseDataArray50.Length];
            for (int i = 0; i < entityLicenseDataArray50.Length; i++)
            {
                entityLicenseData[i] = ToLocal(entityLicenseDataArray50[i]);
            }
            return entityLicenseData;
        }
        #endregion


        #region emptiness checkers
        /// <summary>
        /// Used only to decide whether a query returns null. An array holding null entries, such as
        /// new LicenseKeyEntry[1], counts as not empty.
        /// </summary>
        private bool isEmpty(LicenseData licenseData)
        {
            if(licenseData == null)
            {
                return true;
            }
            if(licenseData.LicenseKeys == null || licenseData.LicenseKeys.Length == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only the array itself is checked: a one-element array whose element is null counts as
        /// not empty.
        /// </summary>
        private bool isEmpty(EntityLicenseData[] entityLicenseData)
        {
            if (entityLicenseData == null || entityLicenseData.Length == 0)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region private static member
        /// <summary>
        /// Static and shared by all instances. It loads strings from the "Strings" resources found
        /// in the assembly that contains the Strings type.
        /// </summary>
        private static ResourceManager _resourceManager = new ResourceManager("EvteTo.VimAutomation.License.Impl.Resources.Strings", typeof(Strings).Assembly);
        #endregion
        #region Private Members
        /// <summary>
        /// Connection used for every remote call. Its proxy is built lazily on the first access to
        /// its service properties.
        /// </summary>
        private VimConnectivityService _client;
        /// <summary>
        /// The server's reference to its license data manager, obtained in GetInstance and passed
        /// as the first argument to every remote call.
        /// </summary>
        private ManagedObjectReference_50 _vim50MoRef;
        private string _uid;
        #endregion
    }
}
