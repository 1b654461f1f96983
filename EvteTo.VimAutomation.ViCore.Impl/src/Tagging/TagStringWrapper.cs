namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

   /// <summary>
   /// A tag name given for a tag parameter; the cmdlet resolves it to the tags of that name.
   /// </summary>
   public class TagStringWrapper : StringWrapperBase, Tag
   {
      public TagStringWrapper(string value)
         : base(value)
      {
      }

      public TagCategory Category
      {
         get { return null; }
      }

      public string Description
      {
         get { return null; }
      }
   }
}
