/*
 * Implements the component contract with no behavior: initialization, the post-initialization
 * callback and uninitialization do nothing, and it offers no services.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.HorizonView.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.HorizonView.Interop.V1;


namespace EvteTo.VimAutomation.HorizonView.Commands
{
    public class CommandsComponent : ComponentInterop
    {

        public void Initialize()
        {
           
        }

        public void OnComponentsInitialized(IDictionary<String, ComponentServiceInterop> requiredServiceList)
        {
         // nothing
        }

        public void Uninitialize()
        {
        }
    
        public ComponentServiceInterop[] ProvidedServices
        {
            get
            {
                // Each read returns a new empty array, so callers see no services but never null.
                return new ViewCoreComponentServiceInterop[0];
            }
        }
    }
}
