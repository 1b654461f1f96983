namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   /// <summary>
   /// An advanced setting of a server: its key and value.
   /// </summary>
   public interface AdvancedSettingInterop
   {
      string Name { get; }

      object Value { get; }
   }
}
