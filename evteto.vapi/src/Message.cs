   /*
    * Holds a message id, its already formatted text and the arguments used to build it. Equality
    * and hashing take in all three, so two messages match only when the ids, the texts and every
    * argument, in order, are the same.
    */
   using System.Linq;

   namespace evteto.vapi
   {
      /**
       * Contains all data for a message.
       */
      public class Message
      {
         public string Id { get; private set; }
         public string DefaultMsg { get; private set; }
         public string[] Args { get; private set; }

         /**
          * Constructs the message. 'id' and 'format' must not be null or blank;
          * a null 'args' is treated as an empty array.
          */
         public Message(string id, string format, params string[] args)
         {
            // A non-null id made only of whitespace is also rejected, with ArgumentNullException.
            if (string.IsNullOrWhiteSpace(id))
            {
               throw new System.ArgumentNullException("id");
            }
            if (string.IsNullOrWhiteSpace(format))
            {
               throw new System.ArgumentNullException("format");
            }
            Id = id;
            DefaultMsg = format;
            // Replacing a null args with an empty array lets Equals and GetHashCode walk Args
            // without a null check.
            Args = (args != null) ? args : new string[0];
         }

         /**
          * {@inheritDoc}
          */
         public override bool Equals(object obj)
         {
            if (obj is Message)
            {
               Message msg = obj as Message;
               bool equals = msg.Id.Equals(Id) && msg.DefaultMsg.Equals(DefaultMsg);
               return equals && System.Linq.Enumerable.SequenceEqual(Args, msg.Args);
            }
            return false;
         }

         /**
          * {@inheritDoc}
          */
         public override int GetHashCode()
         {
            int prime = 31;
            int result = 1;
            // Multiply-and-add by 31, in order. Example: with no args and hashes a for Id and b
            // for DefaultMsg, result = 31*(31*1+a)+b = 961+31a+b. In the default unchecked
            // context, overflow wraps.
            result = prime * result + Id.GetHashCode();
            result = prime * result + DefaultMsg.GetHashCode();
            foreach (string arg in Args)
            {
               result = prime * result + arg.GetHashCode();
            }
            return result;
         }

         /**
          * {@inheritDoc}
          */
         public override string ToString()
         {
            // Returns the formatted text, not the id.
            return DefaultMsg;
         }
      }
   }
