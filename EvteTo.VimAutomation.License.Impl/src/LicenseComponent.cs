using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.License.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.License.Impl
{
    /// <summary>
    /// This is the main class of the License Component that MUST be implemented. Every component 
    /// running inside of the Component host has exactly one main class. The main class serves as an
    /// entry point to the component runtime environment, but no additional lifecycle methods are 
    /// currently defined. No actual component initialization is performned in the methods defined in 
    /// this class either, with the exception of providing references to the provided services for the 
    /// component. For your convenience, the main class is the place where the component should provide
    /// references to its commonly used services as defined in the interfaces specification.  
    /// </summary>
    public class LicenseComponent : ComponentInterop
    {
        /// <summary>
        /// The environment will call this API once at the beginning of the lifetime of an instance of
        /// a component. It is similar to the static class constructor, so it can be used as an 
        /// opportunity to initialize static component members.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Similar to the Initialize() method, this method is called after all the components in the
        /// component host have been loaded and initialized. For dependent components, this method 
        /// provides a way to query for other components that are currently loaded in the environment 
        /// and obtain their service references. This method is also the right place to obtain 
        /// references to components from third-party vendors for which you have a mutual dependency.
        /// </summary>
        /// <param name="requiredServiceList"></param>
        public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
        {
            // The host passes the services this component depends on; a missing "ViCoreService"
            // key throws KeyNotFoundException here, and a service of another type throws
            // InvalidCastException.
            _viCoreService = (ViCoreServiceInterop)requiredServiceList["ViCoreService"];
        }

        /// <summary>
        /// This method is a counterpart of the Initialize() method and will be called when the 
        /// component is unloaded from the component host. It will also be called when the component
        /// host shuts down.
        /// </summary>
        public void Uninitialize()
        {
        }

        /// <summary>
        /// Returns the License component Service Reference.
        /// </summary>
        public LicenseServiceInterop LicenseService
        {
            // Both this property and ProvidedServices hand out whatever the factory holds, so the
            // host and callers see the same service reference.
            get { return LicenseServiceFactory.LicenseService; }
        }

        /// <summary>
        /// This is a required property that provides a list of service references provided by the 
        /// License component to the rest of the component environment. The list is requested by the 
        /// component host after the component has been loaded and its Initialize() method called.
        /// </summary>
        public ComponentServiceInterop[] ProvidedServices
        {
            // A fresh array is built on every read, so callers cannot alter the list the host sees
            // by editing the returned array.
            get { return new ComponentServiceInterop[] { LicenseServiceFactory.LicenseService }; }
        }

        #region private members
        /// <summary>
        /// Stored only by OnComponentsInitialized; nothing in this class reads it.
        /// </summary>
        private ViCoreServiceInterop _viCoreService;
        #endregion
    }
}
