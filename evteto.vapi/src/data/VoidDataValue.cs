   /*
    * Models the VOID type as two singletons. The definition reports DataType.VOID and dispatches
    * itself to a visitor. The value also reports VOID, counts as equal to any VoidValue and hashes
    * to a fixed 0.
    */
   namespace evteto.vapi.data
   {
      /**
       * Represents vAPI VOID type.
       */
      public sealed class VoidDefinition : DataDefinition
      {
         private static readonly VoidDefinition instance;
         /// <summary>
         /// The private constructor, with the static constructor below, leaves the type holding
         /// exactly one instance, created once during type initialization.
         /// </summary>
         private VoidDefinition ()
         {
         }

         static VoidDefinition ()
         {
            instance = new VoidDefinition();
         }


         /**
          * Get the VoidDefinition instance.
          */
         public static VoidDefinition Instance
         {
            get { return instance; }
         }

         public override DataType GetDataType ()
         {
            return DataType.VOID;
         }

         public override void Accept(IDefinitionVisitor visitor)
         {
            // Double dispatch: the visitor's overload for VoidDefinition is chosen at compile time
            // from the static type of this.
            visitor.Visit(this);
         }
      }

      /**
       * Represents the value for the VOID type.
       */
      public sealed class VoidValue : IDataValue
      {
         private static readonly VoidValue instance;
         private VoidValue ()
         {
         }

         static VoidValue ()
         {
            instance = new VoidValue();
         }

         /**
          * Get the VoidValue instance.
          */
         public static VoidValue Instance
         {
            get { return instance; }
         }

         /**
          * {@inheritDoc}
          */
         public DataType GetDataType ()
         {
            return DataType.VOID;
         }

         public override bool Equals(object obj)
         {
            // Any VoidValue is equal, and the private constructor means the only one is Instance.
            return (obj is VoidValue);
         }

         public override int GetHashCode()
         {
            // A constant hash stays consistent with Equals, since all VoidValue objects compare
            // equal.
            return 0;
         }

         public override string ToString()
         {
            // Yields the enum member's name, "VOID".
            return GetDataType().ToString();
         }
      }
   }
