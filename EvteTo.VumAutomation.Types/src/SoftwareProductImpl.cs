/*
 * Describes a software product that a patch targets, by name, family, locale and version. Unlike
 * the other object types here it doesn't derive from VumObjectCoreImpl, so it has no client or
 * Uid. It declares no constructor, and its values come in through internal setters.
 */
using System;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Contains information about a software product targeted by a software <typeref name="Patch"/>
   /// </summary>
   public class SoftwareProductImpl : SoftwareProduct
   {
      /// <summary>
      /// All four strings start as null and are stored as given.
      /// </summary>
      private string _name;
      private string _family;
      private string _locale;
      private string _version;

      public string Name
      {
         get
         {
            return _name;
         }
         internal set
         {
            _name = value;
         }
      }
      public string Family
      {
         get
         {
            return _family;
         }
         internal set
         {
            _family = value;
         }
      }
      public string Locale
      {
         get
         {
            return _locale;
         }
         internal set
         {
            _locale = value;
         }
      }
      public string Version
      {
         get
         {
            return _version;
         }
         internal set
         {
            _version = value;
         }
      }
   }
}
