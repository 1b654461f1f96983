/*
 * Describes a list whose entries all follow one element definition. A list value is checked by the
 * base check first and then entry by entry against that element definition. Equality, hash and
 * text come from the element definition alone, so two list definitions with equal element
 * definitions are interchangeable.
 */
using System;
using System.Collections.Generic;

namespace evteto.vapi.data
{
    public sealed class ListDefinition : DataDefinition
    {
        public DataDefinition ElementType { get; private set; }

        public ListDefinition(DataDefinition elementType)
        {
            if (elementType == null)
            {
                throw new ArgumentNullException("elementType", "List definition requires element definition");
            }
            ElementType = elementType;
        }

        /// <summary>
        /// The new list is empty and has no tie to ElementType; its entries are only checked when
        /// Validate is called.
        /// </summary>
        public ListValue NewValue()
        {
            return new ListValue();
        }

        public override DataType GetDataType()
        {
            return DataType.LIST;
        }

        public override void Accept(IDefinitionVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override List<Message> Validate(IDataValue value)
        {
            // Entries are inspected only when the base check produced no messages; otherwise those
            // messages are returned as they are.
            var messages = base.Validate(value);
            if (messages.Count > 0)
            {
                return messages;
            }
            var list = value as ListValue;
            var index = 0;
            // Checking stops at the first bad entry: for entries at indexes 0, 1 and 2 where index
            // 1 fails, the result holds the invalid-entry message naming that entry and "1", then
            // the entry's own messages, and index 2 is never checked.
            foreach (var entry in list)
            {
                var entryMessages = ElementType.Validate(entry);
                if (entryMessages.Count > 0)
                {
                    messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataListInvalidEntry, entry.ToString(), index.ToString()));
                    messages.AddRange(entryMessages);
                    return messages;
                }
                index++;
            }
            return messages;
        }

        public override bool Equals(object obj)
        {
            if (obj is ListDefinition)
            {
                var listDef = obj as ListDefinition;
                return listDef.ElementType.Equals(ElementType);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return ElementType.GetHashCode();
        }

        public override String ToString()
        {
            return "List " + "[" + ElementType.ToString() + "]";
        }

    }
}
