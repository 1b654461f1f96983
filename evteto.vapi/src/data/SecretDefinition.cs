/*
 * Singleton definition for the secret data kind; the shared instance reports DataType.SECRET and
 * dispatches to the visitor's secret overload.
 */
namespace evteto.vapi.data
{
    public sealed class SecretDefinition : DataDefinition
    {
        private static readonly SecretDefinition instance = new SecretDefinition();

        private SecretDefinition() {}

        public static SecretDefinition Instance { get { return instance; } }

        public override DataType GetDataType()
        {
            return DataType.SECRET;
        }

        public override void Accept(IDefinitionVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
