/*
 * Singleton definition for the string data kind; the shared instance reports DataType.STRING and
 * dispatches to the visitor's string overload.
 */
namespace evteto.vapi.data
{
    public sealed class StringDefinition : DataDefinition
    {
        private static readonly StringDefinition instance = new StringDefinition();

        private StringDefinition() { }

        public static StringDefinition Instance { get { return instance; } }

        public override DataType GetDataType()
        {
            return DataType.STRING;
        }

        public override void Accept(IDefinitionVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
