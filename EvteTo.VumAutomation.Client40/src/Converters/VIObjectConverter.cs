using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Client40.Converters
{
   /// <summary>
   /// Converts inventory objects into service object references by splitting their identifiers at
   /// the first dash.
   /// </summary>
   public static class VIObjectConverter
   {
      /// <summary>
      /// Creates IntegrityApi.ManagedObjectReference from a VIObject
      /// </summary>
      public static IntegrityApi.ManagedObjectReference ToMoRef(this VIObject viObject)
      {
         IntegrityApi.ManagedObjectReference moRef = new IntegrityApi.ManagedObjectReference();

         // Extract type information from VIObject.Id
         int separatorIndex = viObject.Id.IndexOf('-');
         if (separatorIndex != -1)
         {
            moRef.type = viObject.Id.Substring(0, separatorIndex);
            moRef.Value = viObject.Id.Substring(separatorIndex + 1);
         }
         else
         {
            // In some cases, e.g. window root folders, ids are just "group-vmx".
            // In these cases we cannot infer the type and we only use the id that 
            // we have.
            moRef.Value = viObject.Id;
         }

         return moRef;
      }

      /// <summary>
      /// Creates IntegrityApi.ManagedObjectReference from a VIObjectCore
      /// </summary>
      public static IntegrityApi.ManagedObjectReference ToMoRef(VIObjectCore viObject)
      {
         IntegrityApi.ManagedObjectReference moRef = new IntegrityApi.ManagedObjectReference();

         ////remove the proxy info from the Uid so it does no appear in the MoRef
         string regexUidWithProxyInfo = "[A-Za-z]*-\\d*@[\\d*\\.]*-";
         Regex regex = new Regex(regexUidWithProxyInfo);
         string uidWithoutProxyInfo = regex.Replace(viObject.Uid, "");

         if (uidWithoutProxyInfo.Length > 0)
         {
            //Extract the pure Uid without proxy info so type info is extracted correctly 
            int linkIndex = uidWithoutProxyInfo.IndexOf("-[");
            string uid = uidWithoutProxyInfo.Substring(0, linkIndex);

            // Extract type information from the VIObject's Uid
            int separatorIndex = uid.IndexOf("-");
            moRef.type = uid.Substring(0, separatorIndex);
            moRef.Value = uid.Substring(separatorIndex + 1);
         }
         else
         {
            // In some cases, e.g. window root folders, ids are just "group-vmx".
            // In these cases we cannot infer the type and we only use the id that 
            // we have.
            moRef.Value = viObject.Uid;
         }

         return moRef;
      }

   }
}
