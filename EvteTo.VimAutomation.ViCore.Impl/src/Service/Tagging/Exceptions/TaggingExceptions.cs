namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions
{
   using System;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   #region Inventory service faults

   /// <summary>
   /// The inventory service session is missing or has ended (InventoryServiceNotAuthenticatedFault,
   /// or HTTP 401); the proxy logs in again once when it gets this.
   /// </summary>
   public class NotAuthenticated : ViError
   {
      public NotAuthenticated(string errorId, string serverResponse, Exception innerException, string connectionId)
         : base(errorId, ErrorCategory.SecurityError, TaggingFaultMessage.Of(serverResponse, innerException),
                VimExceptionSeverity.Error, serverResponse, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// A tag or category of that name already exists (InventoryServiceAlreadyExistsFault).
   /// </summary>
   public class AlreadyExistsException : ViError
   {
      public AlreadyExistsException(string errorId, string serverResponse, Exception innerException, string connectionId)
         : base(errorId, ErrorCategory.InvalidOperation, TaggingFaultMessage.Of(serverResponse, innerException),
                VimExceptionSeverity.Error, serverResponse, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// The inventory service refuses the configuration (InventoryServiceInvalidConfigurationFault).
   /// </summary>
   public class InvalidConfigurationException : ViError
   {
      public InvalidConfigurationException(string errorId, string serverResponse, Exception innerException, string connectionId)
         : base(errorId, ErrorCategory.InvalidArgument, TaggingFaultMessage.Of(serverResponse, innerException),
                VimExceptionSeverity.Error, serverResponse, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// The tag, category or object is not (or no longer) on the server (ManagedObjectNotFound).
   /// </summary>
   public class ManagedObjectNotFoundException : EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound
   {
      public ManagedObjectNotFoundException(string errorId, string serverResponse, Exception innerException, string connectionId)
         : base(errorId, ErrorCategory.ObjectNotFound, TaggingFaultMessage.Of(serverResponse, innerException),
                VimExceptionSeverity.Error, serverResponse, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// The object id the inventory service was given names nothing it knows (InventoryServiceURINotFoundFault).
   /// </summary>
   public class UriNotFoundException : ViError
   {
      public UriNotFoundException(string errorId, string serverResponse, Exception innerException, string connectionId)
         : base(errorId, ErrorCategory.ObjectNotFound, TaggingFaultMessage.Of(serverResponse, innerException),
                VimExceptionSeverity.Error, serverResponse, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// The tag cannot go on that object: its category does not allow the object's type, or the
   /// object already has a tag of a single-cardinality category (InventoryServiceInvalidTagAssociationFault).
   /// </summary>
   public class InvalidTagAssociationException : ViError
   {
      public InvalidTagAssociationException(string errorId, string serverResponse, Exception innerException, string connectionId)
         : base(errorId, ErrorCategory.InvalidOperation, TaggingFaultMessage.Of(serverResponse, innerException),
                VimExceptionSeverity.Error, serverResponse, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// The text of a fault: the server's fault message, or its response when it sent no message.
   /// </summary>
   internal static class TaggingFaultMessage
   {
      public static string Of(string serverResponse, Exception innerException)
      {
         return innerException != null && !string.IsNullOrEmpty(innerException.Message) ? innerException.Message : serverResponse;
      }
   }

   #endregion
}
