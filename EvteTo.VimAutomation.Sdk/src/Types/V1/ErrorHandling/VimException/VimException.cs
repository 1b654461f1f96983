namespace EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException
{
   using System;

   /// <summary>
   /// The error every product reports through. It carries what PowerShell needs for an error
   /// record (id, category, target) and a severity that decides whether it ends the cmdlet.
   /// </summary>
   public class VimException : Exception
   {
      #region Constructors

      public VimException(string errorId,
                          ErrorCategory errorCategory,
                          string message,
                          VimExceptionSeverity severity = VimExceptionSeverity.Error,
                          object targetObject = null,
                          Exception innerException = null,
                          string recommendedAction = null,
                          string connectionId = null)
         : base(message, innerException)
      {
         ErrorId = errorId;
         ErrorCategory = errorCategory;
         Severity = severity;
         TargetObject = targetObject;
         RecommendedAction = recommendedAction;
         ConnectionId = connectionId;
      }

      #endregion

      #region Properties

      public string ErrorId { get; private set; }

      public ErrorCategory ErrorCategory { get; private set; }

      public VimExceptionSeverity Severity { get; set; }

      public object TargetObject { get; private set; }

      public string RecommendedAction { get; private set; }

      public string ConnectionId { get; private set; }

      /// <summary>
      /// Set by <c>ExceptionHelper.MakeDistributedTerminatingError</c>: the error ends the whole
      /// cmdlet once all of its workers have finished.
      /// </summary>
      public bool IsDistributedTerminating { get; set; }

      /// <summary>
      /// True when the error ends the cmdlet instead of being written as a non-terminating error.
      /// </summary>
      public bool IsTerminating
      {
         get
         {
            return IsDistributedTerminating
               || Severity == VimExceptionSeverity.Terminating
               || Severity == VimExceptionSeverity.Fatal
               || Severity == VimExceptionSeverity.Critical;
         }
      }

      #endregion
   }

   /// <summary>
   /// A vSphere error.
   /// </summary>
   public class ViError : VimException
   {
      public ViError(string errorId,
                     ErrorCategory errorCategory,
                     string message,
                     VimExceptionSeverity severity = VimExceptionSeverity.Error,
                     object targetObject = null,
                     Exception innerException = null,
                     string recommendedAction = null,
                     string connectionId = null)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }

   /// <summary>
   /// A server could not be reached or refused the connection.
   /// </summary>
   public class ViServerConnectionException : VimException
   {
      public ViServerConnectionException(string errorId,
                                         ErrorCategory errorCategory,
                                         string message,
                                         object targetObject,
                                         Exception innerException)
         : base(errorId, errorCategory, message, VimExceptionSeverity.Error, targetObject, innerException)
      {
      }
   }

   /// <summary>
   /// The error categories; those PowerShell also knows map to its category of the same name.
   /// </summary>
   public enum ErrorCategory
   {
      NotSpecified,
      None,
      Unknown,
      ArgumentBad,
      ClientInternal,
      ConnectionError,
      InternalProblem,
      InvalidArgument,
      InvalidCertificate,
      InvalidExecutionContext,
      InvalidInput,
      InvalidOperation,
      InvalidPath,
      InvalidResult,
      InvalidType,
      NotFound,
      ObjectNotFound,
      OpenError,
      OperationStopped,
      ResourceUnavailable,
      SecurityError,
      ServerError,
      ServerSide,
      ServiceDown,
      ViCoreCmdlet
   }

   /// <summary>
   /// How bad an error is; Terminating, Fatal and Critical end the cmdlet.
   /// </summary>
   public enum VimExceptionSeverity
   {
      Error,
      Warning,
      Info,
      NonTerminatingError,
      Recoverable,
      Major,
      High,
      SevereError,
      SystemError,
      Terminating,
      Fatal,
      Critical
   }
}
