/*
 * Carry the outcome of the proxy's asynchronous calls to their completion handlers. Each class
 * stores the raw object array the call returned, while AsyncCompletedEventArgs keeps the error,
 * the cancellation flag and the caller's user state. Only the two create classes expose a Result.
 * It rethrows a stored failure first and only then casts element 0 of the array. The other classes
 * declare only the array and their constructor.
 */
namespace InventoryService_55 {
    using System;
    using System.ComponentModel;
    
    // The completion arguments the *CompletedEventHandler delegates of Reference.cs take. Each keeps the call's
    // results; the typed Result is read from them where the operation's result type is one of the proxy's types.
    
    public partial class CreateInventoryServiceCategoryCompletedEventArgs : AsyncCompletedEventArgs {
        
        /// <summary>
        /// The values the call returned, in response order; for the create calls, element 0 holds
        /// the reference the server sent back.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code of this assembly builds these arguments; the base constructor
        /// keeps the error, cancellation flag and user state that RaiseExceptionIfNecessary later
        /// checks.
        /// </summary>
        internal CreateInventoryServiceCategoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ManagedObjectReference Result {
            get {
                // Throws before the array is touched: a TargetInvocationException wrapping Error
                // when the call failed, or an InvalidOperationException when it was cancelled, so
                // a handler that wants no exception must test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // Casts without checking: a null array throws NullReferenceException, an element
                // of another type throws InvalidCastException, and a null element 0 is returned as
                // null.
                return ((ManagedObjectReference)(this.results[0]));
            }
        }
    }
    
    public partial class CreateInventoryServiceTagCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Same contract as the category arguments: results must hold the new tag's reference at
        /// index 0 for Result to return it.
        /// </summary>
        internal CreateInventoryServiceTagCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ManagedObjectReference Result {
            get {
                // Same guard as in the category arguments: a failed or cancelled tag creation
                // throws here instead of returning a reference.
                this.RaiseExceptionIfNecessary();
                return ((ManagedObjectReference)(this.results[0]));
            }
        }
    }
    
    public partial class EnumerateInventoryServiceCategoriesCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Keeps only the raw results; this class declares no accessor for them.
        /// </summary>
        internal EnumerateInventoryServiceCategoriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class EnumerateInventoryServiceTagsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnumerateInventoryServiceTagsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class QueryAttachableInventoryServiceTagsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryAttachableInventoryServiceTagsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class QueryAttachedInventoryServiceObjectsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryAttachedInventoryServiceObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class QueryAttachedInventoryServiceTagsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryAttachedInventoryServiceTagsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class QueryInventoryServiceTagsByCategoryCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryInventoryServiceTagsByCategoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class RetrieveAllProviderConfigsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetrieveAllProviderConfigsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class RetrieveProviderConfigCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetrieveProviderConfigCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class RetrieveProviderConfigsByProductCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetrieveProviderConfigsByProductCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
