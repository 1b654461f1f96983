   using System.Linq;
   using System.Reflection;
   using System.Resources;

   namespace evteto.vapi
   {
      /**
       * Message resource "MessageID = the message". Templates within the message
       * take the form {0}, {1}, etc. which will be replaced with the given
       * parameters.
       */
      public sealed class MessageFactory
      {
         /// <summary>
         /// Templates are looked up in the embedded RuntimeMessages resource using the current UI
         /// culture.
         /// </summary>
         static ResourceManager resourceManager = new ResourceManager("evteto.vapi.RuntimeMessages", Assembly.GetExecutingAssembly());

         /**
          * Get a message given the message name.
          *
          * @param name name of the message
          * @param args parameters to replace the placeholders in the message
          * @return The corresponding message.
          */
         public static Message GetMessageByName(string name, params string[] args)
         {
            // ResourceManager returns null for a missing name, and that produces the
            // "VapiMessageUnknown" message instead of throwing.
            string msgTemplate = resourceManager.GetString(name);
            if (msgTemplate != null)
            {
               return BuildMessage(name, msgTemplate, args);
            }
            else
            {
               return BuildUnavailableMessage(name, args);
            }
         }

         /**
          * Get a message given the message.
          *
          * @param msgTemplate message template
          * @param args parameters to replace the placeholders in the message
          * @return The corresponding message.
          */
         public static Message GetMessage(string msgTemplate, params string[] args)
         {
            if (msgTemplate != null)
            {
               // The template itself serves as the id, so two messages from the same template
               // compare equal.
               return BuildMessage(msgTemplate, msgTemplate, args);
            }
            else
            {
               return BuildUnavailableMessage(msgTemplate, args);
            }
         }

         private static Message BuildMessage(string id, string msgTemplate, params string[] args)
         {
            // string.Format throws FormatException if the template refers to more arguments than
            // were given. For example, "{1}" with a single argument fails.
            string formattedMsg = string.Format(msgTemplate, args);
            return new Message(id, formattedMsg, args);
         }

         private static Message BuildUnavailableMessage(string id, params string[] args)
         {
            // The arguments go into the text only. The message keeps an empty Args array.
            return new Message("VapiMessageUnknown",
                  "Unknown message ID '" + id + "' requested with parameters '" + string.Join(", ", args) + "'");
         }
      }
   }
