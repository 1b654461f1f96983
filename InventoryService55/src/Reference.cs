/*
 * Declares the handler signatures for the completion events of asynchronous calls on an inventory
 * service SOAP client, plus one enumeration serialized in that service's XML namespace. Each
 * delegate takes the sender and an event-args object, and the args type it names is the one its
 * subscribers receive.
 */
namespace InventoryService_55 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// Handlers declared with the base AsyncCompletedEventArgs, like this one, receive only
    /// completion status: the error, cancellation flag and user state that class holds, with no
    /// operation-specific argument type.
    /// </summary>
    public delegate void AttachInventoryServiceTagsToObjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This and the other handlers that name their own CompletedEventArgs type receive that type
    /// instead, so changing the args class changes the signature every subscriber must match.
    /// </summary>
    public delegate void CreateInventoryServiceCategoryCompletedEventHandler(object sender, CreateInventoryServiceCategoryCompletedEventArgs e);
    
    public delegate void CreateInventoryServiceTagCompletedEventHandler(object sender, CreateInventoryServiceTagCompletedEventArgs e);
    
    public delegate void DeleteInventoryServiceCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DeleteInventoryServiceTagCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DetachInventoryServiceTagsFromObjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EnumerateInventoryServiceCategoriesCompletedEventHandler(object sender, EnumerateInventoryServiceCategoriesCompletedEventArgs e);
    
    public delegate void EnumerateInventoryServiceTagsCompletedEventHandler(object sender, EnumerateInventoryServiceTagsCompletedEventArgs e);
    
    /// <summary>
    /// XmlSerializer maps this enum to the urn:inventoryservice namespace, and with no XmlEnum
    /// attributes each member's name is written as its XML text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:inventoryservice")]
    [System.SerializableAttribute()]
    public enum InventoryServiceCategoryInfoCardinality {
        
        /// <summary>
        /// The lowercase names are the serialized values, so renaming single or multiple changes
        /// the text sent and expected; an unmatched value makes deserialization fail.
        /// </summary>
        single,
        
        multiple,
    }
    
    public delegate void InventoryServiceSamlLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void QueryAttachableInventoryServiceTagsCompletedEventHandler(object sender, QueryAttachableInventoryServiceTagsCompletedEventArgs e);
    
    public delegate void QueryAttachedInventoryServiceObjectsCompletedEventHandler(object sender, QueryAttachedInventoryServiceObjectsCompletedEventArgs e);
    
    public delegate void QueryAttachedInventoryServiceTagsCompletedEventHandler(object sender, QueryAttachedInventoryServiceTagsCompletedEventArgs e);
    
    public delegate void QueryInventoryServiceTagsByCategoryCompletedEventHandler(object sender, QueryInventoryServiceTagsByCategoryCompletedEventArgs e);
    
    /// <summary>
    /// The provider handlers below follow the same split: those with no result use the base args
    /// class, and the Retrieve ones use their own types.
    /// </summary>
    public delegate void ReconfigureProviderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ReconfigureProviderIndexCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void RegisterProviderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void RetrieveAllProviderConfigsCompletedEventHandler(object sender, RetrieveAllProviderConfigsCompletedEventArgs e);
    
    public delegate void RetrieveProviderConfigCompletedEventHandler(object sender, RetrieveProviderConfigCompletedEventArgs e);
    
    public delegate void RetrieveProviderConfigsByProductCompletedEventHandler(object sender, RetrieveProviderConfigsByProductCompletedEventArgs e);
    
    public delegate void UnregisterProviderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateInventoryServiceCategoryDescriptionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Like the other Update and Delete handlers, this one takes the base args class.
    /// </summary>
    public delegate void UpdateInventoryServiceTagInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
