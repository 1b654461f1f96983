/*
 * Exception carrying a structured Message. Every constructor ends in the (Message, cause) one,
 * which also uses the message text as the base exception message.
 */
using System;
using System.Collections.Generic;

namespace evteto.vapi
{
  public class CoreException : Exception

  {
    private Message message;

    public CoreException(string messageId, params string[] args)
      : this(MessageFactory.GetMessage(messageId, args))
    {
    }

    public CoreException(Message message) : this(message, null)
    {
    }

    public CoreException(Message message, Exception cause) : base(message.ToString(), cause)
    {
      this.message = message;
    }

    /// <summary>
    /// Get messages for all nested exceptions
    /// </summary>
    /// <returns>a list of messages for all nested exceptions</returns>
    public List<Message> GetExceptionMessages()
    {
      List<Message> messages = new List<Message>();
      // Collects messages from the outermost exception inward and stops at the first inner
      // exception that is not a CoreException.
      for (Exception exc = this; exc != null && exc is CoreException; exc = exc.InnerException)
      {
        messages.Add((exc as CoreException).message);
      }
      return messages;
    }
  }
}
