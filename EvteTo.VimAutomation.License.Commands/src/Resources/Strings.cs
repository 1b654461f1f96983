namespace EvteTo.VimAutomation.License.Commands.Resources
{
   /// <summary>
   /// Names the string table Strings.resx (embedded under this class's full name); the cmdlets read
   /// it through <c>new ResourceManager(typeof(Strings))</c>.
   /// </summary>
   internal class Strings
   {
   }
}
