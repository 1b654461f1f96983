/*
 * Describes one source that update content is downloaded from: its URL, type and component lists,
 * description, enabled flag and connectivity status. The Uid is built once in the constructor from
 * the connection id, the key "PatchDownloadSource" and the url passed in. SystemDefined is fixed
 * at construction; every other property has a public setter.
 */
using System.Collections.Generic;
using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;
using ServiceInterfaces = EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Uid is made from the Url it is created with, the value that tells the sources of one
   /// connection apart.
   /// </summary>
   public class PatchDownloadSourceImpl : VumObjectCoreImpl, PatchDownloadSource
   {
      /// <summary>
      /// The list fields start as null. The setters keep the caller's list itself, so later changes
      /// to that list show through Type and Component.
      /// </summary>
      private List<PatchSourceType> _type;
      private List<PatchSourceComponent> _component;
      private string _url;
      private string _description;
      private bool _enabled;
      private PatchSourceStatus _connectivityStatus;
      private readonly bool _systemDefined;

      /// <summary>
      /// A null client fails while reading VimClient; a null VimClient raises ArgumentNullException
      /// in the base constructor.
      /// </summary>
      public PatchDownloadSourceImpl(ServiceInterfaces.IVumClient client, string url, bool isSystemDefined) : base(client.VimClient)
      {
         _systemDefined = isSystemDefined;
         // The Uid is fixed here. Assigning Url later changes the Url property but not the Uid,
         // which keeps reflecting the url given at construction.
         _uid = DND.AppendRdn(client.ConnectionId, "PatchDownloadSource", url);
         _url = url;
      }

      public List<PatchSourceType> Type
      {
         get
         {
            return _type;
         }
         set
         {
            _type = value;
         }
      }
      public List<PatchSourceComponent> Component
      {
         get
         {
            return _component;
         }
         set
         {
            _component = value;
         }
      }
      public string Url
      {
         get
         {
            return _url;
         }
         set
         {
            _url = value;
         }
      }
      public string Description
      {
         get
         {
            return _description;
         }
         set
         {
            _description = value;
         }
      }
      public bool Enabled
      {
         get
         {
            return _enabled;
         }
         set
         {
            _enabled = value;
         }
      }
      public PatchSourceStatus ConnectivityStatus
      {
         get
         {
            return _connectivityStatus;
         }
         set
         {
            _connectivityStatus = value;
         }
      }
      public bool SystemDefined
      {
         get
         {
            return _systemDefined;
         }
      }
   }
}
