namespace EvteTo.VimAutomation.Tests.TaggingCmdlets
{
   using System;
   using System.IO;
   using System.Linq;
   using EvteTo.VimAutomation.Tests.Sdk;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// The ViCore tagging and SRM cmdlet tests change process-wide state (the certificate callback,
   /// the module data folder): they run one at a time and apart from the other tests.
   /// </summary>
   [CollectionDefinition(Name, DisableParallelization = true)]
   public class TaggingSrmCollection
   {
      public const string Name = "ViCore tagging and SRM cmdlets";
   }

   /// <summary>
   /// Get-TagCategory, New-TagAssignment and Remove-TagAssignment through the module, against the
   /// vim stand-in and the inventory-service stand-in its service directory lists.
   /// </summary>
   [Collection(TaggingSrmCollection.Name)]
   public class TaggingCmdletTests : IDisposable
   {
      private const string Host1 = "host-01.stand-in.local";

      /// <summary>
      /// This is read when the instance is built, so Dispose can put back whatever was set before,
      /// including no value at all.
      /// </summary>
      private readonly string _previousDataFolder = Environment.GetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA");
      /// <summary>
      /// The "N" format gives 32 hex digits with no dashes, so each test instance gets its own
      /// folder.
      /// </summary>
      private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), "tagging-cmdlets-" + Guid.NewGuid().ToString("N"));
      private readonly VimServer _vim = new VimServer(0);
      private readonly InventoryServiceServer _inventoryService = new InventoryServiceServer(0);
      private readonly ModuleRunspace _runspace;

      public TaggingCmdletTests()
      {
         Directory.CreateDirectory(_dataFolder);
         Environment.SetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA", _dataFolder);
         _vim.Start();
         _inventoryService.Start();
         // The link is made before connecting, so the connection can reach the inventory service.
         _vim.Link(_inventoryService);
         _runspace = new ModuleRunspace();
         // ModuleRunspace.Invoke throws on a script error, so a failed connection fails the
         // constructor and every test in the class.
         _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                          _vim.Port, VimServer.UserName, VimServer.Password);
      }

      public void Dispose()
      {
         _runspace.Dispose();
         _inventoryService.Dispose();
         _vim.Dispose();
         // When no earlier value existed, setting null removes the variable again.
         Environment.SetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA", _previousDataFolder);
         Directory.Delete(_dataFolder, true);
      }

      [Fact]
      public void GetTagCategory_ByWildcardNameAndById()
      {
         Assert.Equal(2, _runspace.Invoke("Get-TagCategory").Count);

         // Single fails unless the wildcard dep* matches exactly one category.
         var department = _runspace.Invoke("Get-TagCategory -Name dep*").Single();
         Assert.Equal("Department", department.Properties["Name"].Value);
         Assert.Equal("Single", department.Properties["Cardinality"].Value.ToString());
         // The check is order-sensitive: the entity types must come back as VirtualMachine and
         // then HostSystem.
         Assert.Equal(new[] { "VirtualMachine", "HostSystem" }, (string[])department.Properties["EntityType"].Value);

         var byId = _runspace.Invoke("Get-TagCategory -Id $args[0]", department.Properties["Id"].Value).Single();
         Assert.Equal("Department", byId.Properties["Name"].Value);
      }

      [Fact]
      public void NewTagAssignmentThenRemoveFromThePipeline()
      {
         // The tag and the entity by name, then by the objects of that assignment.
         var assignment = _runspace.Invoke("New-TagAssignment -Tag Finance -Entity $args[0]", Host1).Single();
         // BaseObject unwraps the PSObject, so the comparison is against the plain string.
         Assert.Equal("Finance", _runspace.Invoke("$args[0].Tag.Name", assignment).Single().BaseObject);
         // Only one assignment may exist. Its entity and tag ids are kept so the same pair can be
         // checked after it is made again.
         var (entity, tag) = Assert.Single(_inventoryService.Assignments);
         Assert.StartsWith("urn:vmomi:HostSystem:", entity);

         _runspace.Invoke("$args[0] | Remove-TagAssignment -Confirm:$false", assignment);
         Assert.Empty(_inventoryService.Assignments);

         // The Tag and Entity objects of the removed assignment are reused, so the new assignment
         // must be the same pair.
         _runspace.Invoke("New-TagAssignment -Tag $args[0].Tag -Entity $args[0].Entity", assignment);
         Assert.Equal((entity, tag), Assert.Single(_inventoryService.Assignments));
      }

      [Fact]
      public void NewTagAssignment_DatastoreByName_TakesOnlyTagsOfItsType()
      {
         _runspace.Invoke("New-TagAssignment -Tag Admins -Entity datastore1");
         Assert.StartsWith("urn:vmomi:Datastore:", Assert.Single(_inventoryService.Assignments).Entity);
         // Finance does not apply to datastores, and the error text names the Datastore type.
         Assert.Contains("Datastore", Assert.ThrowsAny<Exception>(() => _runspace.Invoke("New-TagAssignment -Tag Finance -Entity datastore1")).Message);
      }

      [Fact]
      public void Errors_NoSuchNameRefusedAssignmentAndEntityOfAnotherServer()
      {
         Assert.Contains("Nope", Assert.ThrowsAny<Exception>(() => _runspace.Invoke("Get-TagCategory -Name Nope")).Message);
         Assert.Contains("Nope", Assert.ThrowsAny<Exception>(() => _runspace.Invoke("New-TagAssignment -Tag Nope -Entity $args[0]", Host1)).Message);

         // The server's fault comes back as the error of its type: a second tag of a
         // single-cardinality category.
         _runspace.Invoke("New-TagAssignment -Tag Finance -Entity $args[0]", Host1);
         // Finance and Sales share a single-cardinality category, so the second tag on the same
         // host is refused.
         var refused = Assert.ThrowsAny<Exception>(() => _runspace.Invoke("New-TagAssignment -Tag Sales -Entity $args[0]", Host1));
         Assert.Equal("InvalidTagAssociationException", refused.GetType().Name);
         // The Finance tag from above is piped into Remove-TagAssignment, so the final count sees
         // only the Admins assignment.
         _runspace.Invoke("New-TagAssignment -Tag Finance -Entity $args[0] | Remove-TagAssignment -Confirm:$false", Host1);

         // A second connection to the same stand-in by another name is another server: its tag
         // cannot go on an entity of the first.
         var assignment = _runspace.Invoke("New-TagAssignment -Tag Admins -Entity $args[0]", Host1).Single();
         var other = _runspace.Invoke("Connect-VIServer localhost -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                                      _vim.Port, VimServer.UserName, VimServer.Password).Single();
         var error = Assert.ThrowsAny<Exception>(() => _runspace.Invoke("New-TagAssignment -Server $args[0] -Tag Finance -Entity $args[1].Entity",
                                                                        other, assignment));
         Assert.Contains("different servers", error.Message);
         // The refused assignment leaves the store unchanged, so only the Admins assignment is
         // left.
         Assert.Single(_inventoryService.Assignments);
      }
   }
}
