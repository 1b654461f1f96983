#
# Module manifest of EvteTo.VimAutomation. Kept at the repo root; the build of
# EvteTo.VimAutomation.Sdk copies it into out/EvteTo.VimAutomation/.
# The root module (the Sdk) runs the module start when imported (README, "The module start").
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

   # The cmdlet assemblies: ViCore, License, OM (vROps), HorizonView, Vum.
   NestedModules     = @(
      'EvteTo.VimAutomation.ViCore.Cmdlets.dll',
      'EvteTo.VimAutomation.License.Commands.dll',
      'EvteTo.VimAutomation.vROps.Commands.dll',
      'EvteTo.VimAutomation.HorizonView.Commands.dll',
      'EvteTo.VumAutomation.dll'
   )

   # The format file the Vum snap-in names (EvteTo.VumAutomation).
   FormatsToProcess  = @('EvteTo.VumAutomation.Format.ps1xml')

   CmdletsToExport   = '*'
   FunctionsToExport = @()
   AliasesToExport   = @()
   VariablesToExport = @()
}
