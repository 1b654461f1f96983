/*
 * Loads the Horizon View implementation assembly from disk at runtime and exposes one shared
 * component service instance, built once in the static constructor.
 */
using System;
using System.IO;
using System.Reflection;
namespace EvteTo.VimAutomation.HorizonView.Interop.V1
{
    public static class ViewServerServiceFactory
    {
        private static readonly ViewCoreComponentServiceInterop s_HorizonViewService;

        static ViewServerServiceFactory()
        {
            // When the executing assembly's Location is null, "." is passed on instead.
            var implDllDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location ?? ".");
            var implDll = Path.Combine(implDllDir, "EvteTo.VimAutomation.HorizonView.Impl.dll");
            // CreateInstanceFrom loads the DLL from that path and builds the named type; any
            // failure here, including a bad cast, surfaces as TypeInitializationException on first
            // use of the class.
            s_HorizonViewService = (ViewCoreComponentServiceInterop)Activator.CreateInstanceFrom(
               implDll,
               "EvteTo.VimAutomation.HorizonView.Impl.V1.ViewCoreComponentServiceImpl"
             ).Unwrap();
        }

        public static ViewCoreComponentServiceInterop HorizonViewService
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return s_HorizonViewService; }
        }
    }
}
