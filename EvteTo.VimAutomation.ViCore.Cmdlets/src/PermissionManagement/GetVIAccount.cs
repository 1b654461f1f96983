using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   /// <summary>
   /// <para type="synopsis">Gets the list of VIAccount items that match the supplied criteria.</para>
   /// <para type="description">Gets list of VIAccount items that match the supplied criteria.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-VIAccount</code>
   ///   <para>Retrieves users and groups from all currently connected servers.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VIAccount -User</code>
   ///   <para>Retrieves users from all currently connected servers.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VIAccount -Group</code>
   ///   <para>Retrieves groups from all currently connected servers.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VIAccount -Name Bob</code>
   ///   <para>Retrieves the user or group with a name matching the listed wildcard pattern.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VIAccount -Id Administrator</code>
   ///   <para>Retrieves the user or group with an identifier matching the listed wildcard pattern.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VIAccount -Domain PROD</code>
   ///   <para>Retrieves users and groups from the domain listed.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "VIAccount", DefaultParameterSetName = NAME_PARAMETER_SET)]
   [OutputType(typeof(VIAccount))]
   public class GetVIAccount : BaseCmdlet
   {
      #region private consts

      private const string NAME_PARAMETER_SET = "Name";

      private const string ID_PARAMETER_SET = "Id";

      #endregion

      #region private members

      private bool _group;

      private bool _user;

      private string[] _id;

      private string _domain;

      private string[] _name;

      private VIServer[] _server;

      #endregion
      
      #region properties

      /// <summary>
      /// Show only groups.
      /// </summary>
      [Parameter]
      public SwitchParameter Group
      {
         get { return _group; }
         set { _group = value; }
      }

      /// <summary>
      /// Show only users.
      /// </summary>
      [Parameter]
      public SwitchParameter User
      {
         get { return _user; }
         set { _user = value; }
      }

      /// <summary>
      /// The identifier of the desired users or groups.
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = ID_PARAMETER_SET)]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// The domain of the desired users or groups.
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ViParameter]
      public string Domain
      {
         get { return _domain; }
         set { _domain = value; }
      }

      /// <summary>
      /// The name of the desired users or groups.
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = NAME_PARAMETER_SET)]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// Servers to query for the users or groups.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Object conversion in the ByName parameter set is done by the PowerCLI framework, but if
      /// ConnectionListFromParameter is overridden to return the Connections, in this case,
      /// they are resolved in the BeginProcessingErrorHandled method of the 
      /// BaseCmdlet class. Then conversion between types (ArgumentTransformation) used in
      /// another parameter set (ById) is not being performed.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      #endregion

      #region method overrides

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // With neither switch set, users and groups are returned together.
         if (!_group && !_user)
         {
            _user = true;
            _group = true;
         }

         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         if (ParameterSetName == NAME_PARAMETER_SET)
         {
            // We do not use the standard GetMultipleInterop approach as we need to return
            // multiple objects for one name parameter i.e. a user and a group with the same name.
            var users =
               client.SystemManagementService.GetVIAccount(_name ?? new[] { "*" }, _user, _group)
                  .ToArray();

            WriteObject(users, true);
         }
         else
         {
            // We do not report error if not found as we need to return an error only if neither user nor groups are found.
            var users =
               client.SystemManagementService.GetVIAccount(_domain, _id, _user, _group)
                  .ToArray();

            WriteObject(users, true);
         }

         return null;
      }

      protected override void EndProcessingErrorHandled()
      {
         ReportErrorIfNotFound();

         base.EndProcessingErrorHandled();
      }

      #endregion

      #region helper functions

      /// <summary>
      /// We cache all users and group and then report the error if there are no users and groups with the given name.
      /// </summary>
      private void ReportErrorIfNotFound()
      {
         var users = new List<VIAccountInterop>();
         var groups = new List<VIAccountInterop>();
         // Accounts already written are split by runtime type; anything not a user account counts
         // as a group.
         foreach (VIAccountInterop account in _outputHelper.OutputCache.Values)
         {
            if (account is VIUserAccountInterop)
            {
               users.Add(account);
            }
            else
            {
               groups.Add(account);
            }
         }

         if (_user && _group)
         {
            _outputHelper.ReportErrorIfNotFound(_id, typeof(VIAccount).GetProperty(ID_PARAMETER_SET), users.Concat(groups).ToList());
         }
         else if (_user)
         {
            // An error is raised per requested identifier that has no match of the requested kind.
            // Id is null in the name parameter set.
            _outputHelper.ReportErrorIfNotFound(_id, typeof(VIAccount).GetProperty(ID_PARAMETER_SET), users);
         }

         else if (_group)
         {
            _outputHelper.ReportErrorIfNotFound(_id, typeof(VIAccount).GetProperty(ID_PARAMETER_SET), groups);
         }

         var results = new List<VIAccountInterop>();
         results.AddRange(users);
         results.AddRange(groups);
         // A domain given without identifiers is reported only if no account of any kind came back
         // from it.
         if (!string.IsNullOrEmpty(_domain) && _id == null)
         {
            _outputHelper.ReportErrorIfNotFound(new[] { _domain }, typeof(VIAccount).GetProperty("Domain"), results);
         }
      }

      #endregion
   }
}
