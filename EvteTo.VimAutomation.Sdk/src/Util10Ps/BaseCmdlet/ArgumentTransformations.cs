namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Security;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// Lets a parameter of an object type take names (OBN, object by name): each string becomes the
   /// <see cref="StringWrapper"/> registered for the first of the types that has one. The base
   /// cmdlet later resolves the wrappers to the objects of those types with that (wildcard) name.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class ObnArgumentTransformationAttribute : ArgumentTransformationAttribute
   {
      private readonly Type[] _types;

      public ObnArgumentTransformationAttribute(params Type[] types)
      {
         _types = types ?? new Type[0];
      }

      /// <summary>
      /// The object types a name may stand for.
      /// </summary>
      public Type[] Types
      {
         get { return _types; }
      }

      /// <summary>
      /// A name that matches no object ends the cmdlet.
      /// </summary>
      public bool Critical { get; set; }

      /// <summary>
      /// The parameter whose objects the names are looked up under (e.g. the stat keys of a
      /// resource).
      /// </summary>
      public string ContextPrincipalName { get; set; }

      /// <summary>
      /// Whether the names may be looked up without the context parameter.
      /// </summary>
      public bool ContextOptional { get; set; }

      public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
      {
         var input = inputData is PSObject ? ((PSObject)inputData).BaseObject : inputData;
         if (input is string)
            return WrapName((string)input);

         var list = input as IList;
         if (list == null)
            return inputData;

         var result = new object[list.Count];
         for (int i = 0; i < list.Count; i++)
         {
            var item = list[i] is PSObject ? ((PSObject)list[i]).BaseObject : list[i];
            result[i] = item is string ? WrapName((string)item) : list[i];
         }
         return result;
      }

      /// <summary>
      /// Binding comes before the cmdlet's first step, so the start (which registers the wrapper
      /// types) is made sure of here too.
      /// </summary>
      private object WrapName(string name)
      {
         ComponentManager.EnsureStarted();
         var coreService = (CoreServiceImpl)CoreServiceFactory.CoreService;
         foreach (var type in _types)
         {
            var wrapperType = coreService.GetWrapperType(type);
            if (wrapperType != null)
               return Activator.CreateInstance(wrapperType, name);
         }
         return name;
      }
   }

   /// <summary>
   /// Lets a SecureString parameter take a plain string.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class SecureStringArgumentTransformationAttribute : ArgumentTransformationAttribute
   {
      public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
      {
         var input = inputData is PSObject ? ((PSObject)inputData).BaseObject : inputData;
         var text = input as string;
         return text != null ? CommonUtil.ConvertStringToSecureString(text) : inputData;
      }
   }
}
