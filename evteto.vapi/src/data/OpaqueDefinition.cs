/*
 * Singleton definition for opaque data, which accepts a value of any data kind.
 */
using System.Collections.Generic;

namespace evteto.vapi.data
{
    public sealed class OpaqueDefinition : DataDefinition
    {
        private static readonly OpaqueDefinition instance = new OpaqueDefinition();

        private OpaqueDefinition() { }

        public static OpaqueDefinition Instance { get { return instance; } }

        public override DataType GetDataType()
        {
            return DataType.OPAQUE;
        }

        public override void Accept(IDefinitionVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Replaces the base check entirely: any non-null value passes whatever its data kind, and
        /// null yields exactly one message.
        /// </summary>
        public override List<Message> Validate(IDataValue value)
        {
            List<Message> messages = new List<Message>();
            if (value == null)
            {
                messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataOpaqueDefinitionNullValue));
            }
            return messages;
        }
    }
}
