namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue
{
   using System;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// The value of a host parameter that was not given: it stands for the host of the connection,
   /// so the name lookup resolves it (any name) to the one host of a connection to a host.
   /// </summary>
   public sealed class DefaultVmHostValue : VMHost, StringWrapper
   {
      private static readonly DefaultVmHostValue _instance = new DefaultVmHostValue();
      private static readonly VMHost[] _arrayInstance = { _instance };

      private DefaultVmHostValue()
      {
      }

      public static VMHost Instance
      {
         get { return _instance; }
      }

      public static VMHost[] ArrayInstance
      {
         get { return _arrayInstance; }
      }

      public string String
      {
         get { return "*"; }
      }

      public object ExtendedInfo { get; set; }

      public string Name
      {
         get { return String; }
      }

      public string Id
      {
         get { return null; }
      }

      public string Uid
      {
         get { return null; }
      }

      public T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType != null && toType.IsInstanceOfType(this);
      }
   }

   /// <summary>
   /// Marks the host parameter whose default is <see cref="DefaultVmHostValue"/>.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property)]
   public class VmHostContextParameterAttribute : Attribute
   {
   }
}
