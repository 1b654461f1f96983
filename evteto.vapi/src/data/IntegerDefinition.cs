/*
 * Singleton definition for the integer data kind: the one shared instance reports DataType.INTEGER
 * and hands itself to a visitor's integer overload.
 */
namespace evteto.vapi.data
{
    public sealed class IntegerDefinition : DataDefinition
    {
        private static readonly IntegerDefinition instance = new IntegerDefinition();

        private IntegerDefinition() {}

        public static IntegerDefinition Instance { get { return instance; } }

        public override DataType GetDataType()
        {
            return DataType.INTEGER;
        }

        public override void Accept(IDefinitionVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
