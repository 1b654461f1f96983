/*
 * Builds and caches, per type, a compiled delegate that copies every public writable instance
 * property from one object to another. Build checks a static dictionary and compiles only on a
 * miss. BuildCopyAction uses expression trees, so each copy runs as direct property assignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Util
{
   public static class CopyFunctionBuilder
   {
      public static Action<object, object> Build(Type type)
      {
         Action<object, object> action = null;

         // The first call for a type compiles and stores the delegate, and later calls reuse the
         // stored one.
         if (_cache.ContainsKey(type))
         {
            action = _cache[type];
         }
         else
         {
            action = BuildCopyAction(type);
            _cache.Add(type, action);
         }

         return action;
      }

      public static Action<object, object> BuildCopyAction(Type type)
      {
         //step 1, define params, i.e. 'source' and 'target' in lambda expression
         var sourceParam = Expression.Parameter(typeof(object), "source");
         var targetParam = Expression.Parameter(typeof(object), "target");

         //step 2, define variables, and cast object at the beginning
         var sourceVar = Expression.Convert(sourceParam, type);
         var targetVar = Expression.Convert(targetParam, type);

         //step 3, loop all readable & writeable properties
         var expressions = new List<Expression>();

         foreach (var fi in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty))
         {
            // Read-only properties are skipped. Each writable property adds target.P = source.P,
            // so the copy is shallow and reference-typed values end up shared.
            if (fi.CanWrite)
            {
               var assignExp = Expression.Assign(
                  Expression.Property(targetVar, fi.Name),
                  Expression.Property(sourceVar, fi.Name));
               expressions.Add(assignExp);
            }
         }
        
         // No copy operations... 
         Expression body = null;
         // A type with no writable properties still gets a valid no-op delegate, since
         // Expression.Block needs at least one expression.
         if (expressions.Count == 0)
         {
            body = Expression.Empty();
         }
         else
         {
            body = Expression.Block(expressions.ToArray());
         }
         

         //step 4, create lambda, and compile
         var lambda = Expression.Lambda<Action<object, object>>(
              body, sourceParam, targetParam);
         // Both arguments are cast to the type inside the delegate, so passing an object of an
         // unrelated type throws InvalidCastException when the delegate is called.
         return lambda.Compile();
      }

      static readonly Dictionary<Type, Action<object, object>> _cache
         = new Dictionary<Type, Action<object, object>>();
   }
}
