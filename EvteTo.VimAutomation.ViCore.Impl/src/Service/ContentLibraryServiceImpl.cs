/*
 * Builds content library item objects from the CIS content library services reached through the
 * wrapped VimClient, either for given item ids or by searching on names. The name-based entry
 * point checks server capability up front, then picks exact-name lookup or a full scan with
 * wildcard matching, and can narrow the results by item type. Each path ends in
 * RetrieveContentLibraryItem, which fetches an item and its owning library and combines them. The
 * item sequences are lazy iterators, so server calls happen only as the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Impl.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using VML = evteto.content.library;
using VCL = evteto.content;
using VCLITypes = evteto.content.library.ItemTypes;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public class ContentLibraryServiceImpl : ContentLibraryService
   {
       private readonly VimClient _client;
       public ContentLibraryServiceImpl(VimClient client)
       {
           _client = client;
       }

      /// <summary>
      /// Lazy iterator: the CIS client is obtained only when the first id is enumerated, so an
      /// empty array makes no server call, and the one client is reused for every later id.
      /// </summary>
      public IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStream(string[] ids)
      {
         CisClient cisClient = null;
         foreach (var id in ids)
         {
            if (cisClient == null)
            {
               cisClient = _client.GetCisClient();
            }
            yield return RetrieveContentLibraryItem(cisClient, id);
         }
      }
      
      /// <summary>
      /// Makes two service calls per item, one for the item and one for its library, which supplies
      /// only the library name. A missing size becomes 0 before conversion. Missing creation or
      /// modification times become the default DateTime value.
      /// </summary>
      private ContentLibraryItemInterop RetrieveContentLibraryItem(CisClient cisClient, string id)
      {
         VML.Item itemService = cisClient.ConnectionService.GetService<VML.Item>();
         VCL.Library libraryService = cisClient.ConnectionService.GetService<VCL.Library>();

         // Get the content library item
         VML.ItemModel item = itemService.Get(id);

         VCL.LibraryModel libraryModel;
         libraryModel = libraryService.Get(item.GetLibraryId());

         return new ContentLibraryItemImpl(
            item.GetId(),
            item.GetName(),
            _client,
            UnitConverter.ConvertByteToGB(item.GetSize() ?? 0L),
            item.GetDescription(),
            // DateTimeOffset to DateTime conversion is explained in http://msdn.microsoft.com/en-us/library/system.datetimeoffset.datetime
            item.GetCreationTime().GetValueOrDefault().DateTime,
            item.GetLastModifiedTime().GetValueOrDefault().DateTime,
            item.Get_Type(),
            new ContentLibraryImpl(libraryModel.GetName()));
      }
   
      /// <summary>
      /// This method is not an iterator, so the version and server-type check throws as soon as it
      /// is called, before anything is enumerated.
      /// </summary>
      public IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStream(string[] names, string[] itemType)
        {
            var nonWildcardNames = new List<string>();
            var wildcardNames = new List<string>();

            IEnumerable<ContentLibraryItemInterop> itemStream = null;

            // If the API version is lower than 6.0, throw an exception
            if (!_client.ConnectivityService.IsApiVersionSupported(6, 0) ||
               _client.ConnectivityService.GetApiInfo().ApiType != ApiType.VirtualCenter)
            {
                throw ExceptionHelper.NewServerCapabilityUnavailableException("Content library", _client.ConnectionId, _client.ConnectionId);
            }
            // If there is no filter, this is 'Get-ContentLibraryItem *'
            if (CommonUtil.HasValue(names))
            {
                // A single wildcard name sends the whole request down the scanning path, so exact
                // names are then matched as patterns, which matches case-insensitively.
                foreach (var name in names)
                {
                    if (WildcardPattern.ContainsWildcardCharacters(name)) wildcardNames.Add(name);
                    else nonWildcardNames.Add(name);
                }
            }
            // Filter is input and there are no Wildcards
            if (CommonUtil.HasValue(names) && CommonUtil.IsEmpty(wildcardNames))
            {
                itemStream = GetContentLibraryItemStreamByNonWildcardNames(names);
            }
            else
            {
                itemStream = GetContentLibraryItemStreamByWildcardNames(names);
            }
            // The item-type filter wraps whichever stream was chosen, and it only applies when
            // item types were given.
            if (CommonUtil.HasValue(itemType))
            {
                itemStream = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(itemStream, "ItemType", itemType, true);
            }
            return itemStream;
        }

        /// <summary>
        /// Lists every library and every item in it, fetching each item to test its name, so the
        /// cost grows with the whole inventory and not with the number of matches.
        /// </summary>
        private IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStreamByWildcardNames(string[] names)
        {

            CisClient cisClient = _client.GetCisClient();
            VML.Item itemService = cisClient.ConnectionService.GetService<VML.Item>();
            foreach (string libraryId in cisClient.ConnectionService.GetService<VCL.Library>().List())
            {
                foreach (string id in itemService.List(libraryId))
                {
                    VML.ItemModel item = itemService.Get(id);

                    // With no names given, every item matches. For example, null or empty names
                    // yield all items in all libraries.
                    bool matches = !CommonUtil.HasValue(names);
                    if (!matches)
                    {
                        string itemName = item.GetName();
                        foreach (string name in names)
                        {
                            if (new WildcardPattern(name, WildcardOptions.IgnoreCase).IsMatch(itemName))
                            {
                                matches = true;
                                // Stopping at the first matching pattern yields an item only once,
                                // even if several patterns match it.
                                break;
                            }
                        }
                    }

                    if (matches)
                    {
                        yield return RetrieveContentLibraryItem(cisClient, id);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the item service's server-side Find for each name rather than listing everything. A
        /// name given twice yields its items twice.
        /// </summary>
        private IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStreamByNonWildcardNames(IEnumerable<string> nonWildcardNames)
        {
            CisClient cisClient = _client.GetCisClient();
            VML.Item itemService = cisClient.ConnectionService.GetService<VML.Item>();
            // One FindSpec is reused, and SetName overwrites the name for each pass, so each Find
            // call searches by the current name only.
            var filter = new VCLITypes.FindSpec();
            foreach (string name in nonWildcardNames)
            {
                filter.SetName(name);
                foreach (string id in itemService.Find(filter))
                {
                    yield return RetrieveContentLibraryItem(cisClient, id);
                }
            }
        }
   }
}
