using System;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Common base of patch and upgrade baselines. Id is numeric and is what the manager calls take.
   /// </summary>
   public interface Baseline : VumObjectCore
   {

   /// <summary>
   /// Names are not unique. The managers address baselines by Id.
   /// </summary>
   String Name {get;}

   int Id {get;}

   /// <summary>
   /// The description of the Baseline
   /// </summary>
   String Description {get;}

   /// <summary>
   /// Null means the time is not known.
   /// </summary>
   DateTime? LastUpdateTime {get;}

   /// <summary>
   /// Dynamic baselines pick patches by the search fields; static ones do not.
   /// </summary>
   BaselineContentType BaselineContentType {get;}

   BaselineTargetType TargetType {get;}

   BaselineType BaselineType {get;}

   /// <summary>
   /// Determine if this is a system defined or user defined Baseline.
   /// </summary>
   bool IsSystemDefined {get;}

   }
}
