/*
 * Holds the user and group accounts of a server; both kinds share one base that stores the domain
 * and description.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;

   /// <summary>
   /// A user or group account of a server; its id is the principal name ("DOMAIN\name" or "name").
   /// </summary>
   public abstract class VIAccountImpl : VIObjectImpl, VIAccountInterop
   {
      private readonly string _domain;
      private readonly string _description;

      /// <summary>
      /// The principal serves as both the id and the name; type is the only thing the two
      /// subclasses set differently.
      /// </summary>
      protected VIAccountImpl(string principal, string domain, string description, string type, VIAutomation client)
         : base(principal, principal, type, client)
      {
         _domain = domain;
         _description = description;
      }

      public string Domain
      {
         get { return _domain; }
      }

      public string Description
      {
         get { return _description; }
      }
   }

   /// <summary>
   /// A user account, tagged with the type "VIUserAccount".
   /// </summary>
   public class VIUserAccountImpl : VIAccountImpl, VIUserAccountInterop
   {
      public VIUserAccountImpl(string principal, string domain, string description, VIAutomation client)
         : base(principal, domain, description, "VIUserAccount", client)
      {
      }
   }

   /// <summary>
   /// A group account, tagged with the type "VIGroupAccount".
   /// </summary>
   public class VIGroupAccountImpl : VIAccountImpl, VIGroupAccountInterop
   {
      public VIGroupAccountImpl(string principal, string domain, string description, VIAutomation client)
         : base(principal, domain, description, "VIGroupAccount", client)
      {
      }
   }
}
