namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Reflection;

   /// <summary>
   /// Keeps the parameter values a pipeline record was bound with and puts them back after the
   /// record, since the framework replaces names with objects and cmdlets may change their
   /// parameters while they work. Parameters in the skip list keep whatever value they got.
   /// </summary>
   public class ParameterBackupHelper
   {
      #region Fields

      private readonly PSCmdlet _cmdlet;
      private readonly List<string> _skipList = new List<string>();
      private readonly Dictionary<PropertyInfo, object> _backup = new Dictionary<PropertyInfo, object>();

      #endregion

      public ParameterBackupHelper(PSCmdlet cmdlet)
      {
         _cmdlet = cmdlet;
      }

      /// <summary>
      /// Names of the parameters that are not restored.
      /// </summary>
      public void SetPropertySkipList(params string[] propertyNames)
      {
         _skipList.Clear();
         if (propertyNames != null)
            _skipList.AddRange(propertyNames);
      }

      /// <summary>
      /// Remembers the current values of the parameters the record was bound with. A parameter that was
      /// not given keeps what the cmdlet sets it to (e.g. Get-VIAccount's default -User and -Group,
      /// which its not-found report at the end reads).
      /// </summary>
      internal void Backup()
      {
         _backup.Clear();
         var bound = _cmdlet.MyInvocation.BoundParameters;
         foreach (var property in GetParameterProperties(_cmdlet.GetType()))
         {
            if (bound.ContainsKey(property.Name))
               _backup[property] = property.GetValue(_cmdlet, null);
         }
      }

      /// <summary>
      /// Puts the remembered values back, except for the skipped parameters. Only values that
      /// changed are set: a cmdlet may keep whether a parameter was given behind a getter that
      /// returns a default, and setting that default would make it look given.
      /// </summary>
      internal void Restore()
      {
         foreach (var entry in _backup)
         {
            if (!_skipList.Contains(entry.Key.Name) && !Equals(entry.Key.GetValue(_cmdlet, null), entry.Value))
               entry.Key.SetValue(_cmdlet, entry.Value, null);
         }
         _backup.Clear();
      }

      /// <summary>
      /// The readable and writable public properties that carry a [Parameter] attribute.
      /// </summary>
      internal static IEnumerable<PropertyInfo> GetParameterProperties(Type cmdletType)
      {
         foreach (var property in cmdletType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                && property.IsDefined(typeof(ParameterAttribute), true))
               yield return property;
         }
      }
   }
}
