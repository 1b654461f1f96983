namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis.Service
{
   /// <summary>
   /// The vim client's connection to the CIS (vAPI) endpoint of the same server. The code kept in
   /// the build opens none (content library and CIS tagging stay out), so ending it has nothing to do.
   /// </summary>
   internal class CisServiceImpl
   {
      internal void Disconnect()
      {
      }
   }
}
