using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   /// <summary>
   /// <para type="synopsis">
   ///   Associates a given tag with a given entity.
   /// </para>
   /// <para type="description">
   /// The New-TagAssignment cmdlet associates a given tag with a given entity.
   /// </para>
   /// <para type="link">
   /// (Online Help)</para>
   /// <para type="link">
   /// (TechNet Library)</para>
   /// <example>
   ///  <para>Example 1: Assign a tag to a virtual machine.</para>
   ///  <code>PS C:\> $tagAssignment = New-TagAssignment -Tag $tag -Entity $vm</code>
   ///  <para>The cmdlet will assign the provided tag to the provided virtual machine if the tag exists, the virtual machine exists, and the connection to the server supporting tagging is active.</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.New, "TagAssignment",
      ConfirmImpact = ConfirmImpact.Low,
      SupportsShouldProcess = true)]
   [OutputType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Tagging.TagAssignment))]
   public class NewTagAssignment : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">Specifies the tag that should be assigned to the entity</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ObnArgumentTransformation(typeof (ViCore.Types.V1.Tagging.Tag))]
      [ViParameter(Mandatory = true)]
      public EvteTo.VimAutomation.ViCore.Types.V1.Tagging.Tag Tag { get; set; }
      /// <summary>
      /// <para type="description">Specifies the entity on which this cmdlet will operate.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true)]
      [ObnArgumentTransformation(
         typeof(VirtualMachine),
         typeof(VMHost),
         typeof(VApp),
         typeof(Datacenter),
         typeof(Folder),
         typeof(ResourcePool),
         typeof(Cluster),
         typeof(Datastore),
         typeof(DatastoreCluster),
         typeof(VirtualPortGroup),
         typeof(DistributedSwitch),
         typeof(DistributedPortGroup)
         )]
      [ViParameter(Mandatory = true)]
      public VIObjectCore Entity { get; set; }
      /// <summary>
      /// <para type="description">Specifies the server supporting tagging on which this cmdlet will operate. If no server is specified the cmdlet will operate on all active servers supporting tagging.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      /// <summary>
      ///     Allows the cmdlet to map its parameters to specific 
      /// MO[Id] and client lists. The "moList" parameter is a reference.
      /// The cmdlet implementation may add/remove or simply change an item or list of items (1+ MOIds):
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Get the list of MOIds for Entity.
         moList = new List<Sdk.Interop.V1.VIObjectCoreInterop>()
         {
            MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(Entity)
         };

         // Specify which parameter is associated with these MOId(s).
         parameterName = "Entity";

         // The list of servers should contain only the servers from the above parameter.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// <para type="description">The types of the objects to be affected by the cmdlet.</para>
      /// </summary>
      protected override System.Type[] AffectedObjectTypes
      {
         // Null means the base class receives no fixed list of affected object types from this
         // cmdlet.
         [System.Diagnostics.DebuggerStepThrough]
         get { return null; }
      }

      #region Constructors
      /// <summary>
      /// The operation name is set here so base-class messages and errors identify this cmdlet.
      /// </summary>
      public NewTagAssignment()
      {
         _opName = Strings.ViCore_NewTagAssignment_OperationName;
      }
      #endregion

      #region Cmdlet override methods

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // We asserted that Tag is of type TagInterop at DoWork because
         // the marshaling function preStartCmdlet_doConvert can't distinguish
         // between Tag and Category because they both implement the same Id interface.
         var tagInterop = MoHelper.ConvertToVersion<TagInterop>(Tag);

         // The message is built once because every entity receives the same tag.
         string actionMessage = String.Format(Strings.ViCore_NewTagAssignment_DoWork_ActionMessage,
                                              tagInterop.Name);

         // The tag must live on the same server as each entity, otherwise the assignment cannot be
         // made.
         foreach (VIObjectCoreInterop vi in moList)
         {
            // verify same VI server
            SharedParameterHelper.AssertSameClient(tagInterop, vi.Client);
            // ConfirmImpact is Low, so a prompt appears only when the preference or -Confirm asks
            // for it.
            if (ShouldProcess(vi.ToString(), actionMessage))
            {
               // A failure is reported per entity and the loop continues, so one bad entity does
               // not stop the others.
               try
               {
                  WriteObject(
                       vi.Client.InventoryService.TaggingService.NewTagAssignment(
                           vi, tagInterop));
               }
               catch (VimException e)
               {
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }
         // Null tells the base class that no tasks were started.
         return null;
      }
      #endregion public methods
   }

   /// <summary>
   /// <para type="synopsis">
   ///   Unassigns a given <see href="EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging.TagAssignment" />.
   /// </para>
   /// <para type="description">
   /// The Remove-TagAssignment cmdlet removes the link between a tag and an entity. 
   /// The tag itself is not removed and remains available.
   /// </para>
   /// <para type="link">
   /// (Online Help)</para>
   /// <para type="link">
   /// (TechNet Library)</para>
   /// <example>
   ///  <para>Example 1: Unassigns all tag assignemnts on virtual machine vm.</para>
   ///  <code>PS C:\> Get-TagAssignment -Entity $vm| Remove-TagAssignment</code>
   ///  <para>The cmdlet will unassign tag assignments on the given virtual machine, if the tag and virtual machine exist and the connection to the server supporting tagging is active.</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "TagAssignment",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveTagAssignment : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters
      /// <summary>
      /// <para type="description">Specifies the tag assignmetn to unassign.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true)]
      public EvteTo.VimAutomation.ViCore.Types.V1.Tagging.TagAssignment[] TagAssignment { get; set; }
      #endregion

      /// <summary>
      ///     Allows the cmdlet to map its parameters to specific 
      /// MO[Id] and client lists. The "moList" parameter is a reference.
      /// The cmdlet implementation may add/remove or simply change an item or list of items (1+ MOIds):
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // A TagAssignment array converts as a whole, so all pipelined assignments become targets
         // of a single call.
         moList = TagAssignment.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>();

         parameterName = "TagAssignment";
         // Servers come only from the assignments themselves, since this cmdlet has no Server
         // parameter.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// <para type="description">The types of the objects to be affected by the cmdlet.</para>
      /// </summary>
      protected override System.Type[] AffectedObjectTypes
      {
         // Null means the base class receives no fixed list of affected object types from this
         // cmdlet.
         [System.Diagnostics.DebuggerStepThrough]
         get { return null; }
      }

      #region Constructors
      /// <summary>
      /// The operation name is set here so base-class messages and errors identify this cmdlet.
      /// </summary>
      public RemoveTagAssignment()
      {
         _opName = Strings.ViCore_RemoveTagAssignment_OperationName;
      }
      #endregion

      #region Cmdlet override methods

      /// <summary>
      /// The cast assumes every target is a TagAssignmentInterop; any other element makes the
      /// foreach throw an InvalidCastException.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         foreach (TagAssignmentInterop assignment in moList)
         {
            // ConfirmImpact is High, so by default each removal asks for confirmation, naming the
            // entity and the tag.
            string actionMessage = String.Format(Strings.ViCore_RemoveTagAssignment_DoWork_ActionMessage, assignment.Tag.Name);

            if (ShouldProcess(assignment.Entity.ToString(), actionMessage))
            {
               // A failure is reported per assignment and the loop continues, so one failed
               // removal does not stop the others.
               try
               {
                  assignment.Client.InventoryService.TaggingService.RemoveTagAssignment(
                       assignment);
               }
               catch (VimException e)
               {
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }
         // Null tells the base class that no tasks were started.
         return null;
      }
      #endregion public methods
   }
}
