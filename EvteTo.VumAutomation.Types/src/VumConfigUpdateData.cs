/*
 * Carries the changes passed to IConfigurationManager.UpdateConfiguration: two remediation option
 * objects created with the instance, nullable ports and a smart reboot flag that stay null until
 * assigned, and the client. The option properties return these initial objects until reassigned.
 */
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   public class VumConfigUpdateData
   {
      /// <summary>
      /// Created with the instance, so the properties return an object rather than null; assigning
      /// a property replaces the whole object.
      /// </summary>
      private GuestRemediationOption _guestRemediationOption = new GuestRemediationOption();
      private HostRemediationOption _hostRemedeiationOption = new HostRemediationOption();
      /// <summary>
      /// Nullable, unlike VumConfig.SoapPort and WebPort, so an update can leave a port as null.
      /// </summary>
      private int? _soapPort;
      private int? _webPort;
      private bool? _vAppSmartReboot;
      private IVumClient _client;

      public GuestRemediationOption GuestRemediationOption
      {
         get
         {
            return _guestRemediationOption;
         }
         set
         {
            this._guestRemediationOption = value;
         }
      }

      public HostRemediationOption HostRemediationOption
      {
         get
         {
            return this._hostRemedeiationOption;
         }
         set
         {
            this._hostRemedeiationOption = value;
         }
      }

      public int? SoapPort
      {
         get
         {
            return this._soapPort;
         }
         set
         {
            this._soapPort = value;
         }
      }

      public int? WebPort
      {
         get
         {
            return this._webPort;
         }
         set
         {
            this._webPort = value;
         }
      }

      public bool? VAppSmartReboot
      {
         get
         {
            return this._vAppSmartReboot;
         }
         set
         {
            this._vAppSmartReboot = value;
         }
      }

      public IVumClient Client
      {
         get
         {
            return this._client;
         }
         set
         {
            this._client = value;
         }
      }
   }
}
