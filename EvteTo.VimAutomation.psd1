#
# Module manifest of EvteTo.VimAutomation. Kept at the repo root; the build of
# 035_EvteToVimAutomationSdk copies it into out/EvteTo.VimAutomation/.
# The root module (the Sdk) runs the module start when imported (see DESIGN.md, "The start").
#
@{
   RootModule        = 'EvteTo.VimAutomation.Sdk.dll'
   ModuleVersion     = '1.0.0'
   GUID              = '5b0d7c39-6a43-4c55-9d0e-2f5f7d1c8a61'
   Author            = 'EvteTo Inc.'
   CompanyName       = 'EvteTo Inc.'
   Description       = 'EvteTo VimAutomation cmdlets: operations manager, update manager, ViCore, License and HorizonView.'
   PowerShellVersion = '7.4'
   CompatiblePSEditions = @('Core')

   # The cmdlet assemblies. Join when they build into the module folder:
   #   'EvteTo.VimAutomation.HorizonView.Commands.dll'   (015)
   #   'EvteTo.VimAutomation.License.Commands.dll'       (018)
   #   'EvteTo.VimAutomation.ViCore.Cmdlets.dll'         (023)
   #   'EvteTo.VumAutomation.dll'                        (031)
   NestedModules     = @(
      'EvteTo.VimAutomation.ViCore.Cmdlets.dll',
      'EvteTo.VimAutomation.License.Commands.dll',
      'EvteTo.VimAutomation.vROps.Commands.dll',
      'EvteTo.VimAutomation.HorizonView.Commands.dll',
      'EvteTo.VumAutomation.dll'
   )

   # Format files join as they are written (e.g. EvteTo.VumAutomation.Format.ps1xml for 031).
   FormatsToProcess  = @('EvteTo.VumAutomation.Format.ps1xml')

   CmdletsToExport   = '*'
   FunctionsToExport = @()
   AliasesToExport   = @()
   VariablesToExport = @()
}
