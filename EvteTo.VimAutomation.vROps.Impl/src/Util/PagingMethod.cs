/*
 * A delegate that fetches one page of items for a given page number and page size.
 */
namespace EvteTo.VimAutomation.vROps.Impl.V1.Util
{
   public delegate T[] PagingMethod<T>(int page, int pageSize);
}
