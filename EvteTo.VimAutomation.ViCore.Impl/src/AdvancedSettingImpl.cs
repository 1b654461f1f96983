namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;

   /// <summary>
   /// An advanced setting of a server as the option manager returned it.
   /// </summary>
   public class AdvancedSettingImpl : AdvancedSettingInterop
   {
      private readonly string _name;
      private readonly object _value;

      public AdvancedSettingImpl(string name, object value)
      {
         _name = name;
         _value = value;
      }

      public string Name
      {
         get { return _name; }
      }

      public object Value
      {
         get { return _value; }
      }
   }
}
