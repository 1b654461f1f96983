namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Management.Automation.Host;

   /// <summary>
   /// Keeps a product's default servers in a session variable (e.g. "global:DefaultOMServers"),
   /// the most recently connected first. Cmdlets without a Server parameter work on them.
   /// </summary>
   public class PSSessionManager<T> where T : class
   {
      private readonly string _variableName;

      public PSSessionManager(string variableName)
      {
         _variableName = variableName;
      }

      /// <summary>
      /// The default servers; empty when there are none.
      /// </summary>
      public T[] GetDefaultSeversFromPSVariable(SessionState sessionState)
      {
         return Read(sessionState).ToArray();
      }

      /// <summary>
      /// Puts the server first in the default servers; an entry for the same server is replaced.
      /// </summary>
      public void AddServerToDefaultServersPSVariables(T server, SessionState sessionState, PSHost host)
      {
         var servers = Read(sessionState);
         servers.RemoveAll(s => IsSame(s, server));
         servers.Insert(0, server);
         Write(sessionState, servers);
      }

      public void RemoveServerFromDefaultServersPSVariables(T server, SessionState sessionState, PSHost host)
      {
         RemoveServerFromDefaultServersPSVariables(s => IsSame(s, server), sessionState, host);
      }

      /// <summary>
      /// Removes the default servers that match.
      /// </summary>
      public void RemoveServerFromDefaultServersPSVariables(Predicate<T> match, SessionState sessionState, PSHost host)
      {
         var servers = Read(sessionState);
         if (servers.RemoveAll(match) > 0)
            Write(sessionState, servers);
      }

      /// <summary>
      /// The same server: the same object or an equal one (compared without obsolete warnings).
      /// </summary>
      private static bool IsSame(T first, T second)
      {
         using (Sdk.Util10Ps.BaseCmdlet.MessageHelper.SuppressObsoleteWarnings())
         {
            return ReferenceEquals(first, second) || (first != null && first.Equals(second));
         }
      }

      private List<T> Read(SessionState sessionState)
      {
         var result = new List<T>();
         var value = sessionState.PSVariable.GetValue(_variableName);
         var items = value is PSObject ? ((PSObject)value).BaseObject : value;
         if (items is IEnumerable)
         {
            foreach (var item in (IEnumerable)items)
            {
               var server = (item is PSObject ? ((PSObject)item).BaseObject : item) as T;
               if (server != null)
                  result.Add(server);
            }
         }
         else if (items is T)
         {
            result.Add((T)items);
         }
         return result;
      }

      private void Write(SessionState sessionState, List<T> servers)
      {
         sessionState.PSVariable.Set(_variableName, servers.ToArray());
      }
   }
}
