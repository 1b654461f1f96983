// Stand-in for Spring.Rest (Spring.NET REST client): namespaces the views name only in using lines.
namespace Spring.Util
{
   internal static class NamespaceHolder
   {
   }
}

namespace Spring.Json
{
   internal static class NamespaceHolder
   {
   }
}

namespace Spring.Http.Converters.Json
{
   internal static class NamespaceHolder
   {
   }
}

namespace Spring.Http.Converters.Feed
{
   internal static class NamespaceHolder
   {
   }
}
