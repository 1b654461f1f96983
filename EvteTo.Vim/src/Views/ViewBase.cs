using System.Reflection;

namespace EvteTo.Vim
{
   /// <summary>
   /// Client-side view of one managed object. UpdateViewData reads its properties from the server into the
   /// view's properties of the same name (wire name with a capital first letter).
   /// </summary>
   public abstract class ViewBase
   {
      #region Fields

      private readonly VimClient _client;

      private readonly ManagedObjectReference _moRef;

      #endregion

      #region Constructors

      protected ViewBase(VimClient client, ManagedObjectReference moRef)
      {
         _client = client;
         _moRef = moRef;
      }

      #endregion

      #region Properties

      public VimClient Client
      {
         get
         {
            return _client;
         }
      }

      public ManagedObjectReference MoRef
      {
         get
         {
            return _moRef;
         }
      }

      /// <summary>The SOAP proxy of the client.</summary>
      protected VimService Service
      {
         get
         {
            return _client.VimService;
         }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Reads the given properties (by wire name, e.g. "extensionList"), or all properties when none is
      /// given, into the view.
      /// </summary>
      public void UpdateViewData(params string[] properties)
      {
         bool all = properties == null || properties.Length == 0;
         var spec = new PropertyFilterSpec
         {
            PropSet = new[] { new PropertySpec { Type = _moRef.Type, All = all, PathSet = all ? null : properties } },
            ObjectSet = new[] { new ObjectSpec { Obj = _moRef } }
         };
         RetrieveResult result = Service.RetrievePropertiesEx(_client.ServiceContent.PropertyCollector,
            new[] { spec }, new RetrieveOptions());
         if (result == null || result.Objects == null)
         {
            return;
         }

         foreach (ObjectContent content in result.Objects)
         {
            if (content.PropSet == null)
            {
               continue;
            }
            foreach (DynamicProperty property in content.PropSet)
            {
               SetProperty(property.Name, VIConvert.FromWire(property.Val));
            }
         }
      }

      private void SetProperty(string name, object value)
      {
         PropertyInfo property = GetType().GetProperty(char.ToUpperInvariant(name[0]) + name.Substring(1),
            BindingFlags.Public | BindingFlags.Instance);
         if (property != null && property.CanWrite && (value == null || property.PropertyType.IsInstanceOfType(value)))
         {
            property.SetValue(this, value);
         }
      }

      #endregion
   }
}
