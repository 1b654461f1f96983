/*
 * Describes a value that may be absent and, when present, must satisfy one element definition.
 * Validation applies the base check first and then checks the held value only if it is set.
 * Equality, hash and text come from the element definition alone.
 */
using System;
using System.Collections.Generic;

namespace evteto.vapi.data
{
    public sealed class OptionalDefinition : DataDefinition
    {
        public DataDefinition ElementType { get; private set; }

        public OptionalDefinition(DataDefinition elementType)
        {
            if (elementType == null)
            {
                throw new ArgumentNullException("elementType", "Optional definition requires element data definition");
            }
            ElementType = elementType;
        }

        /// <summary>
        /// Built with the parameterless OptionalValue constructor and not tied to ElementType; its
        /// content is checked only by Validate.
        /// </summary>
        public OptionalValue NewValue()
        {
            return new OptionalValue();
        }

        public override DataType GetDataType()
        {
            return DataType.OPTIONAL;
        }

        public override void Accept(IDefinitionVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override List<Message> Validate(IDataValue value)
        {
            List<Message> messages = base.Validate(value);
            if (messages.Count > 0)
            {
                return messages;
            }
            var optionalValue = value as OptionalValue;
            // An unset optional passes once the base check has no messages. A set one whose inner
            // value fails gets a general optional message first, followed by the inner messages,
            // so callers see the wrapper context before the detail.
            if (optionalValue.IsSet)
            {
                var valueMessages = ElementType.Validate(optionalValue.Value);
                if (valueMessages.Count > 0)
                {
                    messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataOptionalValidate));
                    messages.AddRange(valueMessages);
                }
            }
            return messages;
        }

        public override bool Equals(object obj)
        {
            if (obj is OptionalDefinition)
            {
                var optionalDef = obj as OptionalDefinition;
                return optionalDef.ElementType.Equals(ElementType);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return ElementType.GetHashCode();
        }

        public override string ToString()
        {
            return "Optional " + "[" + ElementType.ToString() + "]";
        }
    }
}
