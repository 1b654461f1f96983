/*
 * Records the objects a cmdlet writes, then at its end checks each plain filter value against a
 * property of those objects (or of a given set) and writes an ObjectNotFound non-terminating error
 * through the message helper for each value that matched none. Property reads go through
 * GetPropertyValue, which turns any failure into an empty string, so one unreadable object cannot
 * stop the check.
 */
namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Reflection;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// Remembers what a cmdlet wrote through the framework, so that at its end the filter values
   /// nothing matched can be reported as not found.
   /// </summary>
   public class OutputHelper
   {
      #region Fields

      private readonly MessageHelper _messageHelper;
      /// <summary>
      /// Keys are the count at the time of adding, so three writes give keys 0, 1 and 2 in write
      /// order.
      /// </summary>
      private readonly Dictionary<int, object> _outputCache = new Dictionary<int, object>();

      #endregion

      public OutputHelper(MessageHelper messageHelper)
      {
         _messageHelper = messageHelper;
      }

      /// <summary>
      /// The objects written so far, in order.
      /// </summary>
      public Dictionary<int, object> OutputCache
      {
         get { return _outputCache; }
      }

      internal void AddToCache(object obj)
      {
         // Skipping null keeps the keys gapless, since the next key is always the current count.
         if (obj != null)
            _outputCache.Add(_outputCache.Count, obj);
      }

      /// <summary>
      /// Writes an ObjectNotFound error for each value that matches the property (Name when null)
      /// of none of the objects (the written ones when null). Values with wildcards are never
      /// reported.
      /// </summary>
      public void ReportErrorIfNotFound(string[] values, PropertyInfo property = null, IEnumerable foundObjects = null)
      {
         if (values == null || values.Length == 0)
            return;

         var objects = new List<object>();
         // Copied into a list so the objects are enumerated once and List.Exists can search them
         // for every value.
         foreach (var obj in foundObjects ?? _outputCache.Values)
            objects.Add(obj);

         var propertyName = property == null ? "Name" : property.Name;
         // Reading properties by reflection here is the framework's doing, so obsolete members
         // touched along the way raise no warnings for the user.
         using (MessageHelper.SuppressObsoleteWarnings())
         {
            foreach (var value in values)
            {
               if (value == null || WildcardPattern.ContainsWildcardCharacters(value))
                  continue;

               // Escaping makes the pattern an exact, case-insensitive comparison: "Web01" matches
               // "web01" but not "web012".
               var pattern = new WildcardPattern(WildcardPattern.Escape(value), WildcardOptions.IgnoreCase);
               if (!objects.Exists(obj => pattern.IsMatch(GetPropertyValue(obj, property, propertyName))))
               {
                  _messageHelper.WriteNonTerminatingError(new VimException(
                     "Core_OutputHelper_ReportErrorIfNotFound",
                     Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                     string.Format("{0} with {1} '{2}' was not found using the specified filter(s).",
                                   property == null ? "Object" : property.DeclaringType.Name, propertyName, value),
                     targetObject: value));
               }
            }
         }
      }

      private static string GetPropertyValue(object obj, PropertyInfo property, string propertyName)
      {
         try
         {
            // Unwrapped so the DeclaringType check sees the underlying object, not its PSObject
            // wrapper.
            var baseObject = obj is PSObject ? ((PSObject)obj).BaseObject : obj;
            object value;
            if (property != null && property.DeclaringType.IsInstanceOfType(baseObject))
               value = property.GetValue(baseObject, null);
            else if (property == null && baseObject is NamedObject)
               value = ((NamedObject)baseObject).Name;
            else
            {
               // Uses obj rather than baseObject so that properties added to a PSObject wrapper
               // are found too.
               var psProperty = PSObject.AsPSObject(obj).Properties[propertyName];
               value = psProperty == null ? null : psProperty.Value;
            }
            return value == null ? string.Empty : value.ToString();
         }
         catch (Exception)
         {
            // A failing read counts as an empty value, which a non-empty filter value never
            // matches.
            return string.Empty;
         }
      }
   }
}
