/*
 * Turns cmdlet parameters marked with ClientSideFilterAttribute into one compiled predicate that
 * decides whether an output object reaches the pipeline. Build reads the cmdlet's first OutputType
 * and collects the marked properties. It builds one check per property with
 * ParameterCheckExpression and joins the checks with AndAlso, so an object passes only if every
 * check passes. Each check compares the parameter's current value with the same-named or renamed
 * property on the object, using Contains for array parameters. BaseCmdlet.WriteObject builds this
 * once per cmdlet instance and calls it for every object written.
 */
namespace EvteTo.VimAutomation.vROps.Commands.Util
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Reflection;
   using System.Linq.Expressions;
   using System.Management.Automation;

   public static class ClientSideFilterBuilder
   {
      /// <summary>
      /// The method builds a predicate of parameters marked with the ClientSideFilter  
      /// </summary>
      /// <param name="cmdletType">The type of the cmdlet being decorated with the ClientSideFilter</param>
      /// <returns>Expression for indicating whether an object satisfies the filter conditions</returns>
      public static Func<object, object, bool> Build(Type cmdletType)
      {
         // Get the type of the object, which the cmdlet handles
         var objectType = GetCmdletOutputObjectType(cmdletType);

         // Create arguments  - a few places in the expression below it is considered safer to have casted version of the object
         var obj = Expression.Parameter(typeof(object), "object");
         // Both arguments are typed object so the compiled delegate fits Func<object, object,
         // bool>. The converts below give typed access, and a wrong runtime type throws
         // InvalidCastException when the predicate runs.
         var cmdlet = Expression.Parameter(typeof(object), "cmdlet");

         var objectCasted = Expression.Convert(obj, objectType);
         var cmdletCasted = Expression.Convert(cmdlet, cmdletType);

         Expression conditionalExpression = null;
         foreach (var clientSideFilter in GetPropertyFilters(cmdletType))
         {
            var paramCheckExpression = ParameterCheckExpression(cmdletCasted, clientSideFilter, objectCasted, objectType);   
            // Create a predicate composed of all the parameters
            conditionalExpression = conditionalExpression != null
                                       ? Expression.AndAlso(conditionalExpression, paramCheckExpression)
                                       : paramCheckExpression;
         }

         // With no marked parameters the predicate is the constant true, so every object is
         // written.
         conditionalExpression = conditionalExpression ??
                                 Expression.Constant(value: true, type: typeof(bool));

         return Expression.Lambda<Func<object, object, bool>>(conditionalExpression, new ParameterExpression[] { obj, cmdlet})
                          .Compile();
      }

      internal struct ClientSideFilterData
      {
         public PropertyInfo CmdletParameterInfo { set; get; }

         /// The name of the property on the object
         public string TargetObjectPropertyName { set; get; }
      }

      /// <summary>
      /// A typed null constant, because Expression.Equal needs both operands of type object when
      /// testing whether the parameter was left unset.
      /// </summary>
      private static readonly Expression NULL_EXPRESSION = Expression.Constant(value: null, type: typeof(object));

      private static Expression ParameterCheckExpression(UnaryExpression cmdletCasted,
                                                         ClientSideFilterData filterData, 
                                                         UnaryExpression objectCasted, 
                                                         Type outputObjectType)
      {
         Expression operationIfParameterNotNull;
         var accessCmdletParam = Expression.Property(cmdletCasted, filterData.CmdletParameterInfo.Name);
         var accessObjProperty = Expression.Property(objectCasted, filterData.TargetObjectPropertyName);
         
         Expression callEquals = null;
         // Array parameters act as a set of accepted values; a parameter holding {1, 2} lets
         // through objects whose property is 2 and drops those whose property is 3.
         if (filterData.CmdletParameterInfo.PropertyType.IsArray)
         {
            callEquals = ContainsPropertyCall(filterData, outputObjectType, accessObjProperty, accessCmdletParam);
         }
         else
         {
            var filterPropType = filterData.CmdletParameterInfo.PropertyType;
            // Reference-typed parameters use the virtual object.Equals, so the parameter type's
            // own override decides equality. Value types use the == operator expression.
            if (filterPropType.IsInterface || filterPropType.IsClass)
            {
               var equalsMethodInfo = typeof(Object).GetMethod("Equals", new Type[] { typeof(Object) });
               callEquals = Expression.Call(accessCmdletParam, equalsMethodInfo, accessObjProperty);
            }
            else
            {
               callEquals = Expression.Equal(accessCmdletParam, accessObjProperty);
            }
         }
         
         operationIfParameterNotNull = null;
         // A plain value-type parameter can never be null, so its comparison always applies,
         // including with its default value when unbound. Reference and Nullable parameters get a
         // null test first.
         if (filterData.CmdletParameterInfo.PropertyType.IsValueType && 
             Nullable.GetUnderlyingType(filterData.CmdletParameterInfo.PropertyType) == null)
         {
            operationIfParameterNotNull = callEquals;
         }
         else
         {
            // If the parameter is null, the predicate is not supposed to do any filtering
            operationIfParameterNotNull = Expression.OrElse(Expression.Equal(Expression.Convert(accessCmdletParam, typeof(object)), NULL_EXPRESSION),
                                                            callEquals);
         }
         return operationIfParameterNotNull;
      }

      private static Expression ContainsPropertyCall(ClientSideFilterData filterData, 
                                                     Type outputObjectType,
                                                     MemberExpression getObjectProperty,
                                                     MemberExpression getCmdletParmeter)
      {
         var containsMethod = GetContainsMethod(filterData.CmdletParameterInfo.PropertyType.GetElementType());

         // When the object's property is Nullable<T>, its Value is passed so that Contains
         // receives a T matching the array element type.
         Expression getObjectPropertyAdjusted = IsNullable(outputObjectType, filterData.TargetObjectPropertyName)
                                                   ? Expression.Property(getObjectProperty, "Value")
                                                   : getObjectProperty;

         return Expression.Call(containsMethod, getCmdletParmeter, getObjectPropertyAdjusted);
      }

      private static Type GetCmdletOutputObjectType(Type cmdletType)
      {
         var attributeData = cmdletType.GetCustomAttribute<OutputTypeAttribute>();
         // Reads the first type listed in the cmdlet's OutputType attribute, so the cmdlet class
         // must carry that attribute.
         return attributeData.Type[0].Type;
      }

      private static bool IsNullable(Type objectType, string propertyName)
      {
         return Nullable.GetUnderlyingType(objectType.GetProperty(propertyName).PropertyType) != null;
      }

      private static MethodInfo GetContainsMethod(Type elementType)
      {
         // Single requires exactly one two-parameter Contains on Enumerable, the overload without
         // a comparer. That method is then closed over the array element type.
         return typeof(Enumerable).GetMethods()
                                  .Single(mi => mi.Name == "Contains" && mi.GetParameters().Length == 2)
                                  .MakeGenericMethod(elementType);
      }

      private static List<ClientSideFilterData> GetPropertyFilters(Type cmdletType)
      {
         var filters = new List<ClientSideFilterData>();

         cmdletType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                   .ToList()
                   .ForEach(propertyInfo =>
                            {
                               var clientFilterData = propertyInfo.GetCustomAttribute<ClientSideFilterAttribute>();                   
                               var paramAttributes = propertyInfo.GetCustomAttributes<ParameterAttribute>();

                               // A property counts as a filter when it carries
                               // ClientSideFilterAttribute. The object-side name defaults to the
                               // property's own name when the attribute gives none.
                               if (clientFilterData != null && paramAttributes != null)
                               {
                                  filters.Add(new ClientSideFilterData()
                                              {
                                                 TargetObjectPropertyName = clientFilterData.OutputPropertyName ?? propertyInfo.Name,
                                                 CmdletParameterInfo = propertyInfo,
                                              });
                               }
                            });
         return filters;
      }
   }
}
