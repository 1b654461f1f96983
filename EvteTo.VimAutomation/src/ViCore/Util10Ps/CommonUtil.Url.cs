namespace EvteTo.VimAutomation.ViCore.Util10Ps
{
   public static partial class CommonUtil
   {
      /// <summary>
      /// The URL of a service: "protocol://host:port/path". An IPv6 address gets its brackets.
      /// </summary>
      public static string BuildServerUrl(string protocol, string server, int port, string path)
      {
         if (server.Contains(":") && !server.StartsWith("["))
            server = "[" + server + "]";
         return string.Format("{0}://{1}:{2}{3}", protocol, server, port, path);
      }
   }
}
