/*
 * Wraps a datastore's summary and info. It derives capacity and free space in GB from the
 * summary's byte counts, and gets a file system version from the VMFS or NAS info.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// A datastore ("Datastore-datastore-15").
   /// </summary>
   public class DatastoreImpl : VIObjectImpl, DatastoreInterop
   {
      /// <summary>
      /// 1024^3 = 1073741824 bytes.
      /// </summary>
      private const decimal BytesPerGB = 1024m * 1024m * 1024m;

      private readonly VimBinding.DatastoreSummary _summary;
      private readonly VimBinding.DatastoreInfo _info;

      public DatastoreImpl(string id, VimBinding.DatastoreSummary summary, VimBinding.DatastoreInfo info, VIAutomation client)
         : base(id, summary.Name, "Datastore", client)
      {
         _summary = summary;
         _info = info;
      }

      public string Type
      {
         get { return _summary.Type; }
      }

      public decimal CapacityGB
      {
         // For example, 536870912000 bytes / 1073741824 gives 500; the decimal division keeps
         // fractions such as 499.5.
         get { return _summary.Capacity / BytesPerGB; }
      }

      public decimal FreeSpaceGB
      {
         get { return _summary.FreeSpace / BytesPerGB; }
      }

      /// <summary>
      /// The VMFS version ("5.60") or, for NFS, "4.1" when the volume is NFS 4.1 and "3" otherwise.
      /// </summary>
      public string FileSystemVersion
      {
         get
         {
            // VMFS is checked first; info of any other kind, or missing volume data, falls through
            // to NAS and then to null.
            var vmfsInfo = _info as VimBinding.VmfsDatastoreInfo;
            if (vmfsInfo != null && vmfsInfo.Vmfs != null)
               return vmfsInfo.Vmfs.Version;

            var nasInfo = _info as VimBinding.NasDatastoreInfo;
            if (nasInfo != null && nasInfo.Nas != null)
               return nasInfo.Nas.Type == "NFS41" ? "4.1" : "3";

            return null;
         }
      }
   }
}
