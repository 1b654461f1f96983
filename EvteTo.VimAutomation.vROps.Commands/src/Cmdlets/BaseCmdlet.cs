namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Reflection;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.vROps.Commands.Util;
   using EvteTo.VimAutomation.vROps.Interop.V1;
   using V4Types = EvteTo.VimAutomation.vROps.Types.V1;

   /// <summary>
   /// All cmdlets in the EvteTo.VimAutomation.vROps.Commands.Cmdlets namespace must inherit either from this BaseCmdlet
   /// or from its successors.
   /// </summary>
   public abstract class BaseCmdlet : Sdk.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      /// <summary>
      /// This method overwrite the base implementation, in some cases the Server parameter is an array
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            List<VIConnection> connections = null;
            // The property is found by the name "Server"; any other name falls back to the default
            // connections.
            var parameter = GetType().GetProperty("Server");

            if (parameter != null)
            {
               object value = parameter.GetValue(this, null);

               if ((value != null) && IsVIConnectionParameter(parameter))
               {
                  // Server may be a single OMServer or an array of them.
                  connections = new List<VIConnection>(
                     parameter.PropertyType.IsArray
                        ? (VIConnection[])value
                        : new[] { (VIConnection)value });
               }
            }

            return connections;
         }
      }

      /// <summary>
      /// Perform the calls to the OM Interop Api
      /// </summary>
      /// <param name="client">The OM client object.</param> 
      /// <remarks>Cmdlets that run one worker per connection do their work in the workers instead.</remarks>
      protected virtual List<TaskInterop> DoWork(OMClient client, List<VIObjectCoreInterop> moList) { throw new NotImplementedException(); }

      protected override bool DisplayObsoleteWarnings
      {
         get { return SettingsManager.DisplayObsoleteWarnings; }
      }

      /// <summary>
      /// This method overwrite the base implementation. If no connection is provided from
      /// the server parameter the current command will be executed on the default servers.
      /// </summary>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         var defaultOmServers = PSSession.ConnectionManager.GetDefaultSeversFromPSVariable(this.SessionState);
         // Throws when nothing is connected, so the cast below never runs on null.
         if (defaultOmServers == null || defaultOmServers.Length == 0)
         {
            MessageHelper.ThrowNotConnectedError();
         }

         return defaultOmServers.Cast<VIConnection>().ToList();
      }

      /// <summary>
      /// Adds Determining from which service the VIObject is coming and calls command specific method
      /// to call the Api and pass to it an additional argument - OMClient
      /// that performs calls this service
      /// </summary>
      protected sealed override List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         OMClient client = null;
         if (connection != null)
         {
            // When the connection is null, the client stays null and is passed on as is.
            client = OMCommandsComponentImpl.OMCoreComponentService.ClientManager.GetClientByConnectionId(connection.Id);
         }

         return DoWork(client, moList);
      }

      /// <summary>
      /// Returns true if the given parameter accepts VIConnectionInterop objects.
      /// </summary>
      protected static bool IsVIConnectionParameter(PropertyInfo parameter)
      {
         var parameterType = parameter.PropertyType.IsArray
                                ? parameter.PropertyType.GetElementType()
                                : parameter.PropertyType;

         return typeof(V4Types.OMServer).IsAssignableFrom(parameterType);
      }

      Func<object, object, bool> TestClientSideFilter;

      /// <summary>
      /// Filters objects on the client-side. For more information refer to the ClientSideFilter attribute.
      /// </summary>
      protected void WriteObject(object obj)
      {
         // Compiled lazily once per cmdlet instance, on its first output.
         if (TestClientSideFilter == null)
         {
            // Initializes and compiles the lambda expression for filtering on the client-side
            TestClientSideFilter = ClientSideFilterBuilder.Build(GetType());
         }

         // Sends to the output pipeline only objects which satisfy the conditions
         if (TestClientSideFilter(obj, this))
         {
            base.WriteObject(obj);
         }
      }
   }
}
