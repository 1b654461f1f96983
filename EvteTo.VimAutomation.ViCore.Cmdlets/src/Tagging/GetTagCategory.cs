using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   /// <summary>
   /// <para type="synopsis">
   ///   Returns the tag categories that match the specified filter criteria.
   /// </para>
   /// <para type="description">
   /// The Get-TagCategory cmdlet returns the tag categories that match the specied filter criteria.
   /// </para>
   /// <para type="link">
   /// (Online Help)</para>
   /// <para type="link">
   /// (TechNet Library)</para>
   /// <example>
   ///  <para>Example 1: Return all tag categories</para>
   ///  <code>PS C:\> Get-TagCategory</code>
   ///  <para>The cmdlet will return all tag categories in the session for all connected servers supporting tagging. The cmdlet will cause an error if the session is not connected to a server supporting tagging.</para>
   /// </example>
   /// <example>
   ///  <para>Example 2: Return a specific tag category</para>
   ///  <code>PS C:\> Get-TagCategory -Name "Color"</code>
   ///  <para>The cmdlet will return the tag category named "Color" from the current session if it exists. The cmdlet will cause an error if the session is not connected to a server supporting tagging.</para>
   /// </example>
   /// <example>
   ///  <para>Example 3: Return a specific tag category from a specific server</para>
   ///  <code>PS C:\> $vc = Connect-VIServer $serverAddress</code>
   ///  <code>PS C:\> Get-TagCategory -Server $vc</code>
   ///  <para>The cmdlet will return all tag categories for from the provided server if the server supports tagging. The cmdlet will cause an error if the provided server does not support tagging.</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "TagCategory",
      ConfirmImpact = ConfirmImpact.None,
      DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(TagCategory))]
   public class GetTagCategory : TaggingBaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// The default set lets the cmdlet run with no Name or Id at all, which returns every
      /// category; Id is mandatory only inside its own set.
      /// </summary>
      protected const string DEFAULT_PARAMETER_SET = "Default";
      protected const string ID_PARAMETER_SET = "ById";

      #region Parameters

      /// <summary>
      /// <para type="description">Specifies the names of the tag categories to retrieve.</para>
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Name { get; set; }

      /// <summary>
      /// <para type="description">Specifies the IDs of the tag categories to retrieve.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = ID_PARAMETER_SET)]
      public string[] Id { get; set; }

      /// <summary>
      /// <para type="description">Specifies the server supporting tagging on which this cmdlet will operate. If no server is specified the cmdlet will operate on all active servers supporting tagging.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }
      #endregion
      #region Constructors
      /// <summary>
      /// The operation name is set here so base-class messages and errors identify this cmdlet.
      /// </summary>
      public GetTagCategory()
      {
         _opName = Strings.ViCore_GetTagCategory_OperationName;
      }
      #endregion

      #region Cmdlet override methods

      /// <summary>
      /// Determines if cmdlet parameters are valid
      /// </summary>
      /// <returns>True if the cmdlet parameters are valid, otherwise False</returns>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // ConnectionList here is mandatory and the connection count should be at least one
         ValidateConnectionList();

         // ValidateConnectionList throws before this call when neither a Server argument nor a
         // default tagging server exists.
         return base.TryValidateParameterListEx_OnProcessRecord();
      }

      /// <summary>
      /// <para type="description">The types of the objects to be affected by the cmdlet.</para>
      /// </summary>
      protected override System.Type[] AffectedObjectTypes
      {
         // Null means the base class receives no fixed list of affected object types from this
         // cmdlet.
         get { return null; }
      }

      /// <summary>
      /// The work runs per connection through CreateWorker and GetTagCategoryWorker, so this
      /// override is not the path that does the work.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetTagCategoryWorker class");
      }

      /// <summary>
      /// This runs once after all connections finish, so a name or id is reported as missing only
      /// if no server returned it.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
          // Check for not found items
          _outputHelper.ReportErrorIfNotFound(Id, typeof(Sdk.Types.V1.VIObject).GetProperty("Id"));
          // Names are matched without a property, while ids are matched against the Id property of
          // the returned objects.
          _outputHelper.ReportErrorIfNotFound(Name, null);
 	       base.EndProcessingErrorHandled();
      }
      #endregion public methods

      #region ParallelConnectionExecutor methods impl
      /// <summary>
      /// <para type="description">Returns an instance of <see cref="Sdk.Util10Ps.BaseCmdlet.CmdletWorker">CmdletWorker</see></para>
      /// that provides isolated per-connection infrastructure for the cmdlet.
      /// <para type="description">This object will be used for executing the cmdlet's logic on given connection.</para>
      /// <para type="description">Any required parameters may be passed to the constructor of the 
      /// <see cref="Sdk.Util10Ps.BaseCmdlet.CmdletWorker">CmdletWorker</see> instance.</para>
      /// </summary>
      /// <param name="outputSink">List of output objects in a thread-safe manner.</param>
      /// <param name="connectionId">Connection id for this connection.</param>
      /// <param name="moList">MOs list with additional information for each one.</param>
      public Sdk.Util10.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Each connection is checked for tagging support before a worker is built, so an
         // unsupported server fails before any query.
         SharedParameterHelper.TryValidateServerSupportsTagging(ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(connectionId));
         // The list is downcast to the ViCore interop type that the worker's constructor takes.
         return new GetTagCategoryWorker(outputSink, connectionId, moList.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(), Name, Id);
      }

      /// <summary>
      /// <para type="description">Receives output objects from parallel connection requests and writes the objects to the pipeline.</para>
      /// </summary>
      public void WriteOutput(object obj)
      {
         // Workers produce output on their own threads, and it reaches the pipeline only through
         // this method.
         WriteObject(obj);
      }
      #endregion
   }

   /// <summary>
   /// GetVITaggingCategory cmdlet worker.
   /// </summary>
   public class GetTagCategoryWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Private members

      readonly string[] _name;
      readonly string[] _id;
      #endregion

      /// <summary>
      /// Name and Id are copied in so each worker holds its own filter values, separate from the
      /// cmdlet.
      /// </summary>
      public GetTagCategoryWorker(ThreadSafeList outputSink, string connectionId, List<ViCore.Interop.V1.VIObjectCoreInterop> moList, string[] name, string[] id)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
      }


      /// <summary>
      /// Implementation of the worker logic.
      /// </summary>
      /// <param name="moList">List of target objects</param>
      /// <returns>Task list if the worker started any vSphere tasks.</returns>
      protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         IEnumerable<TagCategoryInterop> tagCategories;
            // Id takes priority, because the two parameter sets never fill both at once.
            if (!_id.IsEmpty())
            {
               // Return not found failures
               using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
               {
                  // Inside this scope ManagedObjectNotFound errors are collected rather than
                  // raised, so one missing id does not stop the rest.
                  tagCategories = Client.InventoryService.TaggingService.GetCategoryById(_id);
               }
            }
            else
            {
               // A null name array goes straight to GetCategory, as when the cmdlet is called with
               // no filter.
               tagCategories = Client.InventoryService.TaggingService.GetCategory(_name);
            }

            // True enumerates the collection, so each category is written as a separate pipeline
            // item.
            WriteOutput(tagCategories, true);

         return null;
      }
   }
}
