/*
 * Exercises the module's distinguished-name helpers inside a fresh module runspace. One test
 * builds a connection DN and a resource UID below it, then reads keys, values, the parent and the
 * connection back out of the UID. The other splits managed-object ids into type and value and
 * checks that a malformed DN is refused. ModuleRunspace.Invoke throws the first error a script
 * writes, so a failing static call surfaces as an exception in the test.
 */
namespace EvteTo.VimAutomation.Tests.Sdk
{
   using Xunit;

   public class DistinguishedNameTests
   {
      /// <summary>
      /// Type literal spliced in front of every static call in the scripts below.
      /// </summary>
      private const string Dn = "[EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName]";

      /// <summary>
      /// Returns the first result's BaseObject as text, or null when there is no output or the
      /// first item is null; booleans therefore arrive as "True" or "False".
      /// </summary>
      private static string Run(ModuleRunspace session, string script)
      {
         var result = session.Invoke(script);
         return result.Count == 0 || result[0] == null ? null : result[0].BaseObject.ToString();
      }

      [Fact]
      public void UidsSplitIntoConnectionParentAndRdnEvenWithEscapedCharacters()
      {
         using (var session = new ModuleRunspace())
         {
            // The values deliberately contain '/', '=', '|', '@', ':' and '\', the characters a DN
            // is split on or escapes; the global variables are read by the later, separate Invoke
            // calls on the same runspace.
            session.Invoke("$global:conn = " + Dn + "::AppendRdn(" + Dn + "::RootDn, 'OMServer', 'admin|local@host:443');" +
                           "$global:uid = " + Dn + "::AppendRdn($conn, 'OMResource', 'a/b=c\\d')");

            Assert.Equal("/OMServer=admin|local@host:443/", Run(session, "$conn"));
            // The value comes back whole even though it contains the '/' and '=' that separate DN
            // parts.
            Assert.Equal("a/b=c\\d", Run(session, Dn + "::GetRdnValue($uid)"));
            Assert.Equal("OMResource", Run(session, Dn + "::GetRdnKey($uid)"));
            Assert.Equal("/OMServer=admin|local@host:443/", Run(session, Dn + "::GetConnectionDn($uid)"));
            // With the UID one level under the connection, the parent DN and the connection DN are
            // the same text.
            Assert.Equal("/OMServer=admin|local@host:443/", Run(session, Dn + "::GetParentDn($uid)"));
            Assert.Equal("admin|local@host:443", Run(session, Dn + "::GetRdnValue($uid, 'OMServer')"));
            Assert.Null(Run(session, Dn + "::GetRdnValue($uid, 'VIServer')"));

            // Passing [NullString]::Value hands the method a real null instead of an empty string,
            // so only the key is matched; the next line shows that a given server value is
            // compared without regard to case.
            Assert.Equal("True", Run(session, Dn + "::IsOnConnection($uid, 'OMServer', [NullString]::Value)"));
            Assert.Equal("True", Run(session, Dn + "::IsOnConnection($uid, 'OMServer', 'ADMIN|local@HOST:443')"));
            Assert.Equal("False", Run(session, Dn + "::IsOnConnection($uid, 'ViewServer', [NullString]::Value)"));
         }
      }

      [Fact]
      public void IdsSplitAtTheFirstDashAndMalformedDnsAreRejected()
      {
         using (var session = new ModuleRunspace())
         {
            // The [ref] variables receive the two out values; the id is split at its first dash
            // only, so the value keeps its own dash.
            session.Invoke("$t = $null; $v = $null; " + Dn + "::GetTypeAndValueById('VirtualMachine-vm-12', [ref]$t, [ref]$v); $global:r = \"$t|$v\"");
            Assert.Equal("VirtualMachine|vm-12", Run(session, "$r"));
            Assert.Equal("VirtualMachine-vm-12", Run(session, "[EvteTo.VimAutomation.Sdk.Util10.MoHelper]::GetIdByTypeAndValue('VirtualMachine', 'vm-12')"));

            // A segment without '=' makes GetConnectionDn fail; ModuleRunspace.Invoke rethrows it,
            // and ToString includes the message text.
            var error = Assert.ThrowsAny<System.Exception>(() => session.Invoke(Dn + "::GetConnectionDn('/NoEqualsSign/')"));
            Assert.Contains("not a valid distinguished name", error.ToString());
         }
      }
   }
}
