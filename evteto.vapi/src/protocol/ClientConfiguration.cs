   using System.Collections.Generic;

   namespace evteto.vapi.protocol
   {
      /**
       * Contains the configuration information for the client.
       */
      public sealed class ClientConfiguration
      {
         /**
          * Chain of request processors.
          */
         public IList<RequestProcessor> RequestProcessors { get; private set; }

         private ClientConfiguration(IList<RequestProcessor> requestProcessors)
         {
            // The list is copied, so later changes to the caller's list do not affect this
            // configuration.
            RequestProcessors = new List<RequestProcessor>(CreateRequestProcessorsList(requestProcessors));
         }

         /**
          * Creates the a request processor list by adding the additional processor before the default ones.
          */
         private IList<RequestProcessor> CreateRequestProcessorsList(IList<RequestProcessor> additionalProcessors)
         {
            // Caller processors run first, then the signing, session, user/password and bearer
            // token processors, in that order.
            List<RequestProcessor> requestProcessors = new List<RequestProcessor>();

            // A null list means only the default processors are used.
            if (additionalProcessors != null)
            {
               requestProcessors.AddRange(additionalProcessors);
            }

            // IMPLICITY ADDING ON TOP OF THE STACK.
            requestProcessors.Add(new evteto.vapi.dsig.json.JsonSigningProcessor());

            // IMPLICITY ADDING ON TOP OF THE STACK.
            // DETERMINE THE SESSION ID FROM THE SECURITY CONTEXT.
            requestProcessors.Add(new evteto.vapi.dsig.json.JsonSessionProcessor());

            // IMPLICITY ADDING ON TOP OF THE STACK.
            // DETERMINE THE USERNAME/PASSWORD FROM THE SECURITY CONTEXT.
            requestProcessors.Add(new evteto.vapi.dsig.json.JsonUserPassProcessor());

            // IMPLICITY ADDING ON TOP OF THE STACK.
            // DETERMINE THE BEARER TOKEN FROM THE SECURITY CONTEXT.
            requestProcessors.Add(new evteto.vapi.dsig.json.BearerTokenProcessor());
            return requestProcessors;
         }

         /**
          * Configuration builder class for the API provider.
          * Accepts the additional request processors, which can be set with the setter method.
          */
         public sealed class Builder
         {
            public IList<RequestProcessor> RequestProcessors { get; private set; }

            public Builder()
            {
            }

            /**
             * Sets the chain of request processors.
             * If not provided, only the default request processors will be used.
             */
            public ClientConfiguration.Builder SetRequestProcessors(IList<RequestProcessor> processors)
            {
               RequestProcessors = processors;
               return this;
            }

            /// <summary>
            /// Each call builds a new configuration with new instances of the default processors.
            /// </summary>
            public ClientConfiguration GetConfig()
            {
               return new ClientConfiguration(this.RequestProcessors);
            }
         }
      }
   }
