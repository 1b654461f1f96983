using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Views.Util;
using EvteTo.VimAutomation.VROps.Views.Util.Authentication;


namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Base for view objects that wrap server schema objects and issue REST calls through the client
   /// they hold.
   /// </summary>
   public abstract class ViewBase
   {
      /// <summary>
      /// Maps each schema type to the view type carrying a SchemaType attribute for it; built once
      /// per process and read-only afterwards.
      /// </summary>
      private static readonly IDictionary<Type, Type> SchemaTypeMap;

      protected abstract object ToSchemaObject();

      static ViewBase()
      {
         SchemaTypeMap = new ReadOnlyDictionary<Type, Type>(BuildSchemaTypeMap());
      }

      private static IDictionary<Type, Type> BuildSchemaTypeMap()
      {
         var schemaMap = new Dictionary<Type, Type>();

         // Only types in this assembly are scanned, so a view type defined elsewhere is never
         // found by FromSchemaObject.
         foreach (var type in Assembly.GetAssembly(typeof(ViewBase)).GetTypes())
         {
            // Get the SchemaType attribute defined for type.
            var schemaTypeAttribute = type.GetCustomAttributes<SchemaTypeAttribute>(true).FirstOrDefault();
            if (schemaTypeAttribute != null)
            {
               // Add throws if two view types declare the same schema type, which makes the static
               // constructor fail and ViewBase unusable.
               schemaMap.Add(schemaTypeAttribute.SchemaType, type);
            }
         }

         return schemaMap;
      }

      internal IRestOperations Client { get; set; }

      protected ViewBase(IRestOperations client)
      {
         Client = client;
      }

      protected ViewBase()
      {
      }

      /// <summary>
      /// Sends the request and returns the deserialized body; HttpResponseException is rethrown as
      /// the module's ViewException.
      /// </summary>
      protected T ExchangeForMessage<T>(string url, HttpMethod method, object input, Params uriParams) where T : class
      {
         var urlArgs = new Dictionary<string, object>();
         var queryUrlFragment = FormatQueryAndUrlArgs(uriParams, urlArgs);

         try
         {
            // The "?" is always appended, so with no query arguments the URL ends in a bare "?".
            var response = Client.Exchange<T>(
               url + "?" + queryUrlFragment,
               method,
               input == null ? null : new HttpEntity(input),
               urlArgs);

            return response.Body;
         }
         catch (HttpResponseException e)
         {
            throw ViewException.TransformHttpException(e);
         }
      }

      protected async Task<T> ExchangeForMessageAsync<T>(string url, HttpMethod method, object input, Params uriParams, CancellationToken cancellationToken) where T : class
      {
         var urlArgs = new Dictionary<string, object>();
         var queryUrlFragment = FormatQueryAndUrlArgs(uriParams, urlArgs);

         try
         {
            // Same as ExchangeForMessage, but the token lets the caller cancel the pending
            // request.
            var response = await Client.ExchangeAsync<T>(
               url + "?" + queryUrlFragment,
               method,
               input == null ? null : new HttpEntity(input),
               cancellationToken,
               urlArgs);

            return response.Body;
         }
         catch (HttpResponseException e)
         {
            throw ViewException.TransformHttpException(e);
         }
      }

      protected Task<T> ExchangeForMessageAsync<T>(string url, HttpMethod method, object input, Params uriParams) where T : class
      {
         return this.ExchangeForMessageAsync<T>(url, method, input, uriParams, CancellationToken.None);
      }

      /// <summary>
      /// Used when the reply body is not needed; HttpResponseException is rethrown as the module's
      /// ViewException.
      /// </summary>
      protected void Exchange(string url, HttpMethod method, object input, Params uriParams)
      {
         var urlArgs = new Dictionary<string, object>();
         var queryUrlFragment = FormatQueryAndUrlArgs(uriParams, urlArgs);

         try
         {
            Client.Exchange<HttpResponseMessage>(
               url + "?" + queryUrlFragment,
               method,
               input == null ? null : new HttpEntity(input),
               urlArgs);
         }
         catch (HttpResponseException e)
         {
            throw ViewException.TransformHttpException(e);
         }
      }

      protected async Task ExchangeAsync(string url, HttpMethod method, object input, Params uriParams, CancellationToken cancellationToken)
      {
         var urlArgs = new Dictionary<string, object>();
         var queryUrlFragment = FormatQueryAndUrlArgs(uriParams, urlArgs);

         try
         {
            await Client.ExchangeAsync<HttpResponseMessage>(
               url + "?" + queryUrlFragment,
               method,
               input == null ? null : new HttpEntity(input),
               cancellationToken,
               urlArgs);
         }
         catch (HttpResponseException e)
         {
            throw ViewException.TransformHttpException(e);
         }
      }

      protected Task ExchangeAsync(string url, HttpMethod method, object input, Params uriParams)
      {
         return ExchangeAsync(url, method, input, uriParams, CancellationToken.None);
      }

      /// <summary>
      /// Support method to help perform type conversions between an array of type
      /// T[] and the equivalent TR[].
      /// </summary>
      protected static TR[] ConvertArray<T, TR>(IEnumerable<T> source, Converter<T, TR> converter)
      {
         return CommonUtil.ConvertArray(source, converter);
      }

      /// <summary>
      /// Support method to help perform a conversion from a generic object
      /// to a string by calling its ToString() method.
      /// </summary>
      protected static string ConvertToString(object obj)
      {
         return CommonUtil.ConvertToString(obj);
      }

      /// <summary>
      /// Support method to help perform a conversion from an array of generic
      /// objects to a string array based by calling the ToString() method on
      /// all objects in the source array.
      /// </summary>
      protected static string[] ConvertArrayToString<T>(T[] obj)
      {
         return CommonUtil.ConvertArrayToString(obj);
      }

      /// <summary>
      /// A null value adds nothing; a repeated name throws from Dictionary.Add.
      /// </summary>
      protected static void AddQueryArgument(Params parameters, string paramName, string value)
      {
         if (value != null)
         {

            if (parameters.QueryParams == null)
            {
               parameters.QueryParams = new Dictionary<string, string[]>();
            }

            parameters.QueryParams.Add(paramName, new[] { value });
         }
      }

      protected static void AddQueryArgument(Params parameters, string paramName, string[] values)
      {
         if (values != null && values.Length != 0)
         {
            if (parameters.QueryParams == null)
            {
               parameters.QueryParams = new Dictionary<string, string[]>();
            }

            // Null entries are dropped, so an array holding only nulls still registers the name
            // with zero values.
            parameters.QueryParams.Add(paramName, values.Where(v => v != null).ToArray());
         }
      }

      protected static void AddQueryMapArgument(Params parameters, string paramName, IDictionary<string, string> value)
      {
         // Null or empty maps add nothing; a repeated name throws from Dictionary.Add.
         if (value != null && value.Count > 0)
         {
            if (parameters.MapQueryParams == null)
            {
               parameters.MapQueryParams = new Dictionary<string, IEnumerable<KeyValuePair<string, string>>>();
            }

            parameters.MapQueryParams.Add(paramName, value);
         }
      }

      /// <summary>
      /// Unlike the query helpers, a null value is still stored; a repeated name throws.
      /// </summary>
      protected static void AddTemplateArgument(Params parameters, string paramName, string value)
      {
         if (parameters.TemplateParams == null)
         {
            parameters.TemplateParams = new Dictionary<string, string>();
         }

         parameters.TemplateParams.Add(paramName, value);
      }

      /// <summary>
      /// Template values go into urlArgs first so the query placeholders built next share the same
      /// dictionary; a template name equal to a generated key such as "id0" throws on Add.
      /// </summary>
      private static string FormatQueryAndUrlArgs(Params parameters, IDictionary<string, object> urlArgs)
      {
         if (parameters.TemplateParams != null)
         {
            foreach (var templateParam in parameters.TemplateParams)
            {
               urlArgs.Add(templateParam.Key, templateParam.Value);
            }
         }

         return BuildUrlQuery(parameters, urlArgs);
      }

      private static string BuildUrlQuery(Params parameters, IDictionary<string, object> urlArgs)
      {
         // With neither plain nor map query parameters there is no query.
         if (parameters.QueryParams == null && parameters.MapQueryParams == null)
         {
            return string.Empty;
         }

         var queryFragments = new List<string>();

         ProcessQueryParams(queryFragments, urlArgs, parameters.QueryParams);
         ProcessMapParams(queryFragments, urlArgs, parameters.MapQueryParams);

         if (!queryFragments.Any())
         {
            return string.Empty;
         }

         return string.Join("&", queryFragments);
      }

      private static void ProcessQueryParams(List<string> queryFragments, IDictionary<string, object> urlArgs, IEnumerable<KeyValuePair<string, string[]>> queryParams)
      {
         // The Spring framework (or the HttpClient component) is treating
         // the : and / characters as reserved and it is URL encoding them.
         // Because of this, any REST call that takes in one of these values
         // must specify them as URI calls. Additionally, these calls must
         // use the exchange vs. RestTemplate. See Spring documentation.
         if (queryParams != null)
         {
            foreach (var kvp in queryParams)
            {
               var key = kvp.Key;

               int i = 0;
               foreach (var v in kvp.Value)
               {
                  // Each value gets its own placeholder: name "id" with values a, b yields
                  // "id={id0}&id={id1}" and urlArgs id0=a, id1=b.
                  var argKey = string.Format("{0}{1}", key, i);

                  queryFragments.Add(string.Format("{0}={{{1}}}", key, argKey));
                  urlArgs.Add(argKey, v);

                  i++;
               }
            }
         }
      }

      private static void ProcessMapParams(List<string> queryFragments, IDictionary<string, object> urlArgs, IEnumerable<KeyValuePair<string, IEnumerable<KeyValuePair<string, string>>>> mapQueryParams)
      {
         // The Spring framework (or the HttpClient component) is treating
         // the : and / characters as reserved and it is URL encoding them.
         // Because of this, any REST call that takes in one of these values
         // must specify them as URI calls. Additionally, these calls must
         // use the exchange vs. RestTemplate. See Spring documentation.
         if (mapQueryParams != null)
         {
            foreach (var kvp in mapQueryParams)
            {
               if (kvp.Value != null)
               {
                  var key = kvp.Key;

                  int i = 0;
                  foreach (var item in kvp.Value)
                  {
                     if (item.Key == null)
                     {
                        throw new ArgumentException("Map parameter has a null key.");
                     }
                     // Entry i of map "filter" yields "filter[{filterKey0}]={filterValue0}", so
                     // keys and values are also passed as URI arguments.
                     var keyArgKey = string.Format("{0}Key{1}", key, i);
                     var valueArgKey = string.Format("{0}Value{1}", key, i);

                     queryFragments.Add(string.Format("{0}[{{{1}}}]={{{2}}}", key, keyArgKey, valueArgKey));
                     urlArgs.Add(keyArgKey, item.Key);
                     urlArgs.Add(valueArgKey, item.Value);

                     i++;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Intentionally empty hooks; calling them has no effect.
      /// </summary>
      protected void PopulateFromSchemaObject(object obj)
      {
      }

      protected void PopulateSchemaObject(object obj)
      {
      }

      protected static T ToSchemaObject<T>(ViewBase viewObj)
      {
         // A null view maps to default(T); otherwise the subclass's ToSchemaObject result is cast,
         // and a mismatched T throws InvalidCastException.
         return viewObj == null ? default(T) : (T) viewObj.ToSchemaObject();
      }

      /// <summary>
      /// Turns a schema object into its view type, trying the constructor taking the client first,
      /// then the schema-only one.
      /// </summary>
      protected static T FromSchemaObject<T>(IRestOperations client, object schemaObject)
      {
         if (schemaObject == null)
         {
            return default(T);
         }

         var schemaType = schemaObject.GetType();

         // This is a workaround for cases when schemaObject
         // is a non-complex value (such as string or int)
         if (schemaType.Assembly.GetName().Name != "EvteTo.VimAutomation.VROps.Schema")
         {
            return (T) schemaObject;
         }

         // We need to use the attribute-based map to convert
         // the schemaObject to our views object
         var viewsType = SchemaTypeMap[schemaType];

         if (schemaType.IsEnum)
         {
            // Enums are converted by member name, so view and schema enums must use identical
            // names or Parse throws.
            return (T) Enum.Parse(typeof(T), schemaObject.ToString());
         }

         // First try a constructor with a REST operations parameter
         {
            var ctor = viewsType.GetConstructor(new[] { typeof(IRestOperations), schemaType });
            if (ctor != null)
            {
               return (T) ctor.Invoke(new[] { client, schemaObject });
            }
         }

         // Next try a constructor of the specific schema type
         {
            var ctor = viewsType.GetConstructor(new[] { schemaType });
            if (ctor != null)
            {
               return (T) ctor.Invoke(new[] { schemaObject });
            }
         }

         throw new InvalidDataException($"Could not find a constructor to convert type '{schemaType.FullName}'");
      }

        protected static T ToSchemaEnum<T>(Enum enumValue)
        {
            // Converts by member name; a name missing from T throws ArgumentException.
            return (T) Enum.Parse(typeof(T), enumValue.ToString());
        }

        protected class Params
        {
            public IDictionary<string, string[]> QueryParams { get; set; }

            public IDictionary<string, string> TemplateParams { get; set; }

            public IDictionary<string, IEnumerable<KeyValuePair<string, string>>> MapQueryParams { get; set; }
        }
   }

   internal abstract class ViewBaseContract : ViewBase
   {
      protected ViewBaseContract(IRestOperations client) : base(client) {}
   }

}
