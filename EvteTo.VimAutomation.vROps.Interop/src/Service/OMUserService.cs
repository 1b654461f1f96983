using System.Collections.Generic;
using System.Net.Security;
namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   /// <summary>
   /// This interface contains services each of which is related to the query of Catalyst users.
   /// </summary>
   public interface OMUserService
   {
      /// <summary>
      /// Gets a collection of Catalyst user matching the specified user id(s).
      /// </summary>
      /// <param name="idList">An array of user identifiers to be retrieved. If not specified, all roles are returned.</param>
      /// <returns>The collection of OMUser object that correspond to the specified Id.</returns>
      IEnumerable<OMUserInterop> GetOMUser(string[] idList);

      /// <summary>
      /// Gets a collection of Catalyst user matching the specified user name(s).
      /// </summary>
      /// <param name="name">An array of names of the user to get. If not specified, all roles are returned.</param>
      /// <returns>Collection of OMUser objects that correspond to the specified user name.</returns>
      IEnumerable<OMUserInterop> GetOMUserByName(string[] name);
   }
}
