/*
 * Replaces the folder's resource kind: host folders and plain folders get fixed names. Every other
 * folder type gets its type name placed in front of the kind that the base constructor parsed from
 * the Uid.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource.EntityHelpers
{
    internal class VCenterFolderEntityFilter : VCenterEntityFilter
    {
        private readonly Dictionary<FolderType, string> folderTypeToResourceKindExceptions =
            new Dictionary<FolderType, string>
            {
                { FolderType.HostFolder, "HostFolder" },
                { FolderType.Folder, "Folder" }
            };

        public VCenterFolderEntityFilter(FolderInterop entity)
            : base(entity)
        {
            // The folder's type name becomes a prefix to the kind the base constructor parsed.
            ResourceKind = this.folderTypeToResourceKindExceptions.ContainsKey(entity.Type) ?
                this.folderTypeToResourceKindExceptions[entity.Type] : (entity.Type + this.ResourceKind);
        }
    }
}
