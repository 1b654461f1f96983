namespace EvteTo.VimAutomation.Vds.Types.V1
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// An object of a distributed switch (the switch itself or one of its portgroups).
   /// </summary>
   public interface VDObject : VIObject, NamedObject
   {
   }
}

namespace EvteTo.VimAutomation.Vds.Types.V1.RelatedObject
{
   /// <summary>
   /// Something that has related distributed portgroups.
   /// </summary>
   public interface VDPortgroupRelatedObjectBase
   {
   }
}
