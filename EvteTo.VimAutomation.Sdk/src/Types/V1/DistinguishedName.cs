namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   using System;
   using System.Collections.Generic;
   using System.Text;

   /// <summary>
   /// Builds and reads the distinguished names used as object Uids, e.g.
   /// "/VIServer=user@host:443/VirtualMachine=vm-1/". Each RDN is "key=value" followed by '/';
   /// '/', '=' and '\' inside keys and values are escaped with '\'. The first RDN is the connection.
   /// </summary>
   public static class DistinguishedName
   {
      #region Fields

      private const char Separator = '/';
      private const char KeyValueSeparator = '=';
      private const char Escape = '\\';

      #endregion

      #region Properties

      /// <summary>
      /// The root every distinguished name starts from.
      /// </summary>
      public static string RootDn
      {
         get { return "/"; }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Appends the RDN "key=value" to the parent DN. A null or empty parent means the root.
      /// </summary>
      public static string AppendRdn(string parentDn, string key, string value)
      {
         if (string.IsNullOrEmpty(key))
            throw new ArgumentException("The RDN key must not be empty.", "key");

         var builder = new StringBuilder(string.IsNullOrEmpty(parentDn) ? RootDn : parentDn);
         if (builder[builder.Length - 1] != Separator)
            builder.Append(Separator);

         builder.Append(EscapePart(key)).Append(KeyValueSeparator).Append(EscapePart(value ?? string.Empty)).Append(Separator);
         return builder.ToString();
      }

      /// <summary>
      /// Returns the DN of the connection the given DN is on: its first RDN.
      /// </summary>
      public static string GetConnectionDn(string dn)
      {
         var rdns = Split(dn);
         return rdns.Count == 0 ? null : RootDn + rdns[0] + Separator;
      }

      /// <summary>
      /// True when the first RDN (the connection) of the DN has the given key, e.g. "ViewServer",
      /// and, when <paramref name="connectionValue"/> is given, that value (ignoring case).
      /// </summary>
      public static bool IsOnConnection(string dn, string connectionKey, string connectionValue)
      {
         var rdns = Split(dn);
         if (rdns.Count == 0)
            return false;

         var separator = IndexOfKeyValueSeparator(rdns[0]);
         return string.Equals(Unescape(rdns[0].Substring(0, separator)), connectionKey, StringComparison.Ordinal)
            && (connectionValue == null
                || string.Equals(Unescape(rdns[0].Substring(separator + 1)), connectionValue, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// Returns the DN without its last RDN; the root for a single RDN.
      /// </summary>
      public static string GetParentDn(string dn)
      {
         var rdns = Split(dn);
         if (rdns.Count == 0)
            return null;

         var builder = new StringBuilder(RootDn);
         for (int i = 0; i < rdns.Count - 1; i++)
            builder.Append(rdns[i]).Append(Separator);
         return builder.ToString();
      }

      /// <summary>
      /// Returns the unescaped key of the last RDN.
      /// </summary>
      public static string GetRdnKey(string dn)
      {
         var rdn = GetLastRdn(dn);
         return rdn == null ? null : Unescape(rdn.Substring(0, IndexOfKeyValueSeparator(rdn)));
      }

      /// <summary>
      /// Returns the unescaped value of the last RDN.
      /// </summary>
      public static string GetRdnValue(this string dn)
      {
         var rdn = GetLastRdn(dn);
         return rdn == null ? null : Unescape(rdn.Substring(IndexOfKeyValueSeparator(rdn) + 1));
      }

      /// <summary>
      /// Returns the value of the last RDN whose key is the given key, searching from the end.
      /// Null when no RDN has that key.
      /// </summary>
      public static string GetRdnValue(this string dn, string key)
      {
         var rdns = Split(dn);
         for (int i = rdns.Count - 1; i >= 0; i--)
         {
            var separator = IndexOfKeyValueSeparator(rdns[i]);
            if (string.Equals(Unescape(rdns[i].Substring(0, separator)), key, StringComparison.Ordinal))
               return Unescape(rdns[i].Substring(separator + 1));
         }
         return null;
      }

      /// <summary>
      /// Splits an id of the form "Type-value" (e.g. "VirtualMachine-vm-1") at its first '-'.
      /// An id with no '-' gives a null type and the whole id as value.
      /// </summary>
      public static void GetTypeAndValueById(this string id, out string type, out string value)
      {
         type = null;
         value = id;
         if (id == null)
            return;

         var index = id.IndexOf('-');
         if (index > 0)
         {
            type = id.Substring(0, index);
            value = id.Substring(index + 1);
         }
      }

      #endregion

      #region Private helpers

      private static string GetLastRdn(string dn)
      {
         var rdns = Split(dn);
         return rdns.Count == 0 ? null : rdns[rdns.Count - 1];
      }

      /// <summary>
      /// Splits the DN into its escaped RDNs. A DN without a '/' at its start is taken as if it had
      /// one. Throws for an RDN without '='.
      /// </summary>
      private static List<string> Split(string dn)
      {
         var result = new List<string>();
         if (string.IsNullOrEmpty(dn))
            return result;

         var current = new StringBuilder();
         for (int i = 0; i < dn.Length; i++)
         {
            var c = dn[i];
            if (c == Escape && i + 1 < dn.Length)
            {
               current.Append(c).Append(dn[++i]);
            }
            else if (c == Separator)
            {
               if (current.Length > 0)
                  result.Add(current.ToString());
               current.Clear();
            }
            else
            {
               current.Append(c);
            }
         }
         if (current.Length > 0)
            result.Add(current.ToString());

         foreach (var rdn in result)
         {
            if (IndexOfKeyValueSeparator(rdn) < 0)
               throw new FormatException(string.Format("'{0}' is not a valid distinguished name.", dn));
         }
         return result;
      }

      private static int IndexOfKeyValueSeparator(string rdn)
      {
         for (int i = 0; i < rdn.Length; i++)
         {
            if (rdn[i] == Escape)
               i++;
            else if (rdn[i] == KeyValueSeparator)
               return i;
         }
         return -1;
      }

      private static string EscapePart(string part)
      {
         var builder = new StringBuilder(part.Length);
         foreach (var c in part)
         {
            if (c == Separator || c == KeyValueSeparator || c == Escape)
               builder.Append(Escape);
            builder.Append(c);
         }
         return builder.ToString();
      }

      private static string Unescape(string part)
      {
         var builder = new StringBuilder(part.Length);
         for (int i = 0; i < part.Length; i++)
         {
            if (part[i] == Escape && i + 1 < part.Length)
               i++;
            builder.Append(part[i]);
         }
         return builder.ToString();
      }

      #endregion
   }
}
