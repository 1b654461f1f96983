/*
 * Two xUnit facts check the cloud schema classes against fixed XML documents. Each document is
 * read with XmlSerializer, written back and read again. The tests then check that attributes,
 * child elements, polymorphic items, optional flags and catch-all attributes all survive.
 * RoundTrip is the one path both facts share.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Cloud
{
   /// <summary>
   /// The cloud API schema classes (Cloud.Schema) read and write the API's documents through XmlSerializer.
   /// </summary>
   public class CloudSchemaTests
   {
      /// <summary>
      /// The vApp mixes the vcloud default namespace with the ovf prefix. The Info elements and
      /// ovf:required come back only if the schema classes map them to the ovf namespace.
      /// CustomizationSection is the only section directly under VApp, so the test expects it as
      /// the single entry of Items.
      /// </summary>
      private const string VApp =
         "<VApp xmlns=\"http://www.evteto.com/vcloud/v1.5\" xmlns:ovf=\"http://schemas.dmtf.org/ovf/envelope/1\"" +
         " name=\"web-tier\" id=\"urn:vcloud:vapp:11\" href=\"https://127.0.0.1/api/vApp/vapp-11\" status=\"4\" deployed=\"true\">" +
         "<Link rel=\"up\" href=\"https://127.0.0.1/api/vdc/3\" type=\"application/vnd.vdc+xml\" />" +
         "<Description>Front end</Description>" +
         "<CustomizationSection ovf:required=\"false\"><ovf:Info>Customization of the vApp</ovf:Info>" +
         "<CustomizeOnInstantiate>true</CustomizeOnInstantiate></CustomizationSection>" +
         "<Owner><User href=\"https://127.0.0.1/api/admin/user/5\" name=\"admin\" /></Owner>" +
         "<Children><Vm name=\"web-1\" status=\"8\" needsCustomization=\"true\">" +
         "<NetworkConnectionSection><ovf:Info>Network connections</ovf:Info><PrimaryNetworkConnectionIndex>1</PrimaryNetworkConnectionIndex></NetworkConnectionSection>" +
         "<GuestCustomizationSection><ovf:Info>Guest customization</ovf:Info><Enabled>true</Enabled><ComputerName>web-1</ComputerName></GuestCustomizationSection>" +
         "</Vm></Children></VApp>";

      private const string Records =
         "<QueryResultRecords xmlns=\"http://www.evteto.com/vcloud/v1.5\" name=\"vApp\" page=\"1\" pageSize=\"25\" total=\"2\">" +
         "<Link rel=\"nextPage\" href=\"https://127.0.0.1/api/query?page=2\" />" +
         "<VAppRecord href=\"https://127.0.0.1/api/vApp/vapp-11\" name=\"web-tier\" status=\"POWERED_ON\" />" +
         "<VMRecord href=\"https://127.0.0.1/api/vApp/vm-21\" name=\"web-1\" /></QueryResultRecords>";

      /// <summary>
      /// The document is read, the result is serialized to text, and that text is read again. Every
      /// assertion checks the second read. A value that is read but not written back, or written in
      /// a form that cannot be read, fails here instead of passing on the first read.
      /// </summary>
      private static T RoundTrip<T>(string xml)
      {
         var serializer = new XmlSerializer(typeof(T));
         var read = (T)serializer.Deserialize(new StringReader(xml));
         var written = new StringWriter();
         serializer.Serialize(written, read);
         return (T)serializer.Deserialize(new StringReader(written.ToString()));
      }

      [Fact]
      public void VApp_WithItsSectionsAndChildren_ComesBackAfterWriteAndRead()
      {
         var vApp = RoundTrip<VAppType>(VApp);

         Assert.Equal("web-tier", vApp.name);
         Assert.Equal("urn:vcloud:vapp:11", vApp.id);
         Assert.Equal("https://127.0.0.1/api/vApp/vapp-11", vApp.href);
         Assert.Equal(4, vApp.status);
         Assert.True(vApp.deployed);
         Assert.Equal("Front end", vApp.Description);
         var link = Assert.Single(vApp.Link);
         Assert.Equal(("up", "https://127.0.0.1/api/vdc/3"), (link.rel, link.href));
         var customization = Assert.IsType<CustomizationSectionType>(Assert.Single(vApp.Items));
         Assert.Equal("Customization of the vApp", customization.Info.Value);
         Assert.True(customization.CustomizeOnInstantiate);
         // With the XmlSerializer Specified pattern, the attribute is written only while this flag
         // is true. A true flag shows that ovf:required="false" was kept through the write.
         // Required alone would read false whether the attribute was present or absent.
         Assert.True(customization.requiredSpecified);
         Assert.False(customization.required);
         Assert.Equal("admin", vApp.Owner.User.name);

         var vm = Assert.Single(vApp.Children.Vm);
         // The Vm attributes come back as typed values: status as a number and needsCustomization
         // as a bool, not as strings.
         Assert.Equal(("web-1", 8, true), (vm.name, vm.status, vm.needsCustomization));
         var network = vm.Items.OfType<NetworkConnectionSectionType>().Single();
         Assert.Equal(1, network.PrimaryNetworkConnectionIndex);
         var guest = vm.Items.OfType<GuestCustomizationSectionType>().Single();
         Assert.Equal(("Guest customization", true, "web-1"), (guest.Info.Value, guest.Enabled, guest.ComputerName));
      }

      [Fact]
      public void QueryResultRecords_KeepsThePageAndTheTypedRecords()
      {
         var result = RoundTrip<QueryResultRecordsType>(Records);

         // The expected value 2L matches total as a long, while page and pageSize compare as ints.
         Assert.Equal(("vApp", 1, 25, 2L), (result.name, result.page, result.pageSize, result.total));
         Assert.Equal("nextPage", Assert.Single(result.Link).rel);
         Assert.Equal(2, result.Record.Length);
         // Both record kinds land in the one Record array in document order. VAppRecord becomes
         // QueryResultVAppRecordType and VMRecord becomes QueryResultVMRecordType.
         var vAppRecord = Assert.IsType<QueryResultVAppRecordType>(result.Record[0]);
         Assert.Equal("https://127.0.0.1/api/vApp/vapp-11", vAppRecord.href);
         // Status is not a typed property of the record; it is found by name in AnyAttr, the
         // catch-all attribute list. This shows such attributes survive the round trip. Href, by
         // contrast, is read from a typed property.
         Assert.Equal("POWERED_ON", vAppRecord.AnyAttr.Single(a => a.Name == "status").Value);
         Assert.Equal("web-1", Assert.IsType<QueryResultVMRecordType>(result.Record[1]).AnyAttr.Single(a => a.Name == "name").Value);
      }
   }
}
