// Stand-in for the vim SOAP API (see VimServer.cs): the property collector. It follows the traversal specs from the
// starting objects, and reads the asked property paths ("config.network.vswitch") from the in-memory inventory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using EvteTo.Vim;

namespace StandIn.Servers
{
   public partial class VimServer
   {
      #region Property collector

      private static readonly HashSet<string> EntityTypes = new HashSet<string> {
         "Folder", "Datacenter", "ComputeResource", "ClusterComputeResource", "HostSystem", "Datastore", "Network",
         "VirtualMachine", "ResourcePool"
      };

      private List<ObjectContent> RetrieveProperties(PropertyFilterSpec[] specSet)
      {
         var result = new List<ObjectContent>();
         foreach (var spec in specSet) {
            var traversals = new Dictionary<string, TraversalSpec>();
            foreach (var objectSpec in spec.ObjectSet ?? new ObjectSpec[0]) {
               CollectTraversals(objectSpec.SelectSet, traversals);
            }
            var found = new List<MObj>();
            var visited = new HashSet<string>();
            foreach (var objectSpec in spec.ObjectSet ?? new ObjectSpec[0]) {
               Visit(Find(objectSpec.Obj), objectSpec.Skip == true, objectSpec.SelectSet, traversals, found, visited);
            }

            foreach (var mo in found) {
               // Only the first PropertySpec whose type fits the object is used here. The real
               // property collector merges every matching spec, so a second spec for the same type
               // is silently dropped.
               var propertySpec = (spec.PropSet ?? new PropertySpec[0]).FirstOrDefault(p => IsA(mo.Type, p.Type));
               if (propertySpec == null) {
                  continue;
               }
               var paths = propertySpec.All == true ? mo.Props.Keys.ToArray() : propertySpec.PathSet ?? new string[0];
               var properties = new List<DynamicProperty>();
               foreach (var path in paths) {
                  // A path the object does not have, or one that breaks off at a missing step, is
                  // just left out here. The real property collector faults with InvalidProperty
                  // for a path its type does not define.
                  object value = ToWire(GetPath(mo, path));
                  if (value != null) {
                     properties.Add(new DynamicProperty { Name = path, Val = value });
                  }
               }
               result.Add(new ObjectContent { Obj = mo.Ref, PropSet = properties.Count == 0 ? null : properties.ToArray() });
            }
         }
         return result;
      }

      private static void CollectTraversals(SelectionSpec[] selectSet, Dictionary<string, TraversalSpec> traversals)
      {
         foreach (var selection in selectSet ?? new SelectionSpec[0]) {
            if (selection is TraversalSpec traversal && !(traversal.Name != null && traversals.ContainsKey(traversal.Name))) {
               if (traversal.Name != null) {
                  traversals[traversal.Name] = traversal;
               }
               CollectTraversals(traversal.SelectSet, traversals);
            }
         }
      }

      private void Visit(MObj mo, bool skip, SelectionSpec[] selectSet, Dictionary<string, TraversalSpec> traversals,
         List<MObj> found, HashSet<string> visited)
      {
         if (!skip && !found.Contains(mo)) {
            found.Add(mo);
         }
         foreach (var selection in selectSet ?? new SelectionSpec[0]) {
            var traversal = selection as TraversalSpec;
            if (traversal == null && selection.Name != null) {
               traversals.TryGetValue(selection.Name, out traversal);
            }
            if (traversal == null || !IsA(mo.Type, traversal.Type) || !visited.Add(mo.Value + "|" + traversal.Type + "|" + traversal.Path)) {
               continue;
            }
            object target = GetPath(mo, traversal.Path);
            var targets = target as ManagedObjectReference[] ?? (target is ManagedObjectReference single ? new[] { single } : new ManagedObjectReference[0]);
            foreach (var moRef in targets) {
               if (_objects.TryGetValue(moRef.Value, out var next)) {
                  Visit(next, traversal.Skip == true, traversal.SelectSet, traversals, found, visited);
               }
            }
         }
      }

      private static bool IsA(string type, string baseType)
      {
         // Only ManagedEntity and ComputeResource work as base types here. Any other base type
         // matches only its own name, while the real API resolves its whole type hierarchy.
         return type == baseType
            || (baseType == "ManagedEntity" && EntityTypes.Contains(type))
            || (baseType == "ComputeResource" && type == "ClusterComputeResource");
      }

      /// <summary>
      /// The value at a dotted property path: the first name is a property of the object, the others are members of
      /// data objects by their wire names. Null when some step is missing.
      /// </summary>
      private static object GetPath(MObj mo, string path)
      {
         var names = path.Split('.');
         object value = mo.Get(names[0]);
         for (int i = 1; i < names.Length && value != null; i++) {
            var member = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
               .FirstOrDefault(p => (p.GetCustomAttribute<XmlElementAttribute>()?.ElementName ?? p.Name) == names[i]);
            value = member?.GetValue(value);
         }
         return value;
      }

      /// <summary>An array goes on the wire in its ArrayOfX wrapper.</summary>
      private static object ToWire(object value)
      {
         if (!(value is Array array)) {
            return value;
         }
         Type elementType = value.GetType().GetElementType();
         string name = elementType == typeof(string) ? "String" : elementType.Name;
         Type wrapperType = typeof(DynamicData).Assembly.GetType("EvteTo.Vim.ArrayOf" + name, true);
         object wrapper = Activator.CreateInstance(wrapperType);
         wrapperType.GetProperties()[0].SetValue(wrapper, value);
         return wrapper;
      }

      #endregion
   }
}
