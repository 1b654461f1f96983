using System;

namespace evteto.vapi.bindings.convert
{
  /// <summary>
  /// An exception that signifies an issue occurring in the scope of the converters.
  /// </summary>
	public class ConverterException : CoreException
  {
	  /// <summary>
	  /// Keeps the cause so its message appears in GetExceptionMessages when it is itself a
	  /// CoreException.
	  /// </summary>
	  public ConverterException(Message message, Exception cause) : base(message, cause)
    {

    }

  	public ConverterException(Message message) : base(message)
    {
  	}

  	public ConverterException(string messageId, params string[] args)	: base(messageId, args)
    {
  	}
  }
}
