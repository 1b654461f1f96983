/*
 * Ordered, mutable list of data values kept in a linked list, with typed accessors that turn the
 * entries into plain .NET lists and static builders that do the reverse. Add and AddRange append
 * at the end and never check an entry's kind, so kinds are enforced only later, by
 * ListDefinition.Validate or when a typed accessor meets an entry it cannot convert. Equality
 * compares entries in order, while the hash ignores order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace evteto.vapi.data
{
    public sealed class ListValue : IDataValue, IEnumerable<IDataValue>
    {
        /// <summary>
        /// The linked list itself is handed out by the getter, so a caller holding it can change
        /// this list without going through Add.
        /// </summary>
        public LinkedList<IDataValue> Values { get; private set; }

        public ListValue()
        {
            Values = new LinkedList<IDataValue>();
        }

        public DataType GetDataType()
        {
            return DataType.LIST;
        }

        public void Add(IDataValue value)
        {
            Values.AddLast(value);
        }

        public void AddRange(IEnumerable<IDataValue> values)
        {
            foreach (var value in values) 
            {
                Values.AddLast(value);
            }
        }

        /// <summary>
        /// Walks from the first node one step per position, so cost grows with the index: on [a, b,
        /// c], index 2 takes two steps and returns c, while index 3 runs off the end and throws
        /// IndexOutOfRangeException, as does any index on an empty list.
        /// </summary>
        public IDataValue Get(int index) 
        {
            var curNode = Values.First;
            var curIndex = 0;
            for (; curNode != null && curIndex < index; curNode = curNode.Next, curIndex++);
            if (curNode != null) 
            {
                return curNode.Value;
            } 
            else 
            {
                throw new IndexOutOfRangeException();
            }
        }

        public int Size() 
        {
            return Values.Count;
        }

        public bool IsEmpty() 
        {
            return Size() == 0;
        }

        /// <summary>
        /// Returns a new List copied from the nodes at call time, so later Add calls do not show up
        /// in it and changing it leaves this list untouched.
        /// </summary>
        public IReadOnlyList<IDataValue> GetList() 
        {
            return new List<IDataValue>(Values);
        }

        public IEnumerator<IDataValue> GetEnumerator()
        {
            return Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Values.GetEnumerator();
        }

        /// <summary>
        /// Walks both lists in step while entries are equal; the result is true only when both run
        /// out together. For [1, 2] against [1, 2, 3] the loop ends with node1 null and node2 on 3,
        /// so they differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ListValue)
            {
                var curList = obj as ListValue;
                var node1 = Values.First;
                var node2 = curList.Values.First;
                while (node1 != null && node2 != null && node1.Value.Equals(node2.Value))
                {
                    node1 = node1.Next;
                    node2 = node2.Next;
                }
                return node1 == node2;
            }
            return false;
        }

        /// <summary>
        /// Sums entry hashes, which ignores order: [1, 2] and [2, 1] get the same hash although
        /// they are not equal, while equal lists still sum to the same value.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 0;
            foreach(var value in Values)
            {
                hashCode += value.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Each entry is followed by ", " and the trailing separator is trimmed before closing: [1,
        /// 2] builds "[1, 2, " and becomes "[1, 2]", and an empty list gives "[]".
        /// </summary>
        public override String ToString()
        {
            var strBuilder = new StringBuilder("[");
            foreach(var value in Values)
            {
                strBuilder.AppendFormat("{0}, ", value);
            }
            return strBuilder.ToString().TrimEnd(' ', ',') + "]";
        }

        /// <summary>
        /// Each entry must be an OptionalValue, read through its GetStringOrNull, or a StringValue;
        /// any other kind throws CoreException naming "String" and the entry's runtime type, so one
        /// stray entry fails the whole call. The integer, double and boolean accessors below follow
        /// the same rule with their own kinds.
        /// </summary>
        public List<String> GetStringList()
        {
            var stringList = new List<String>();
            foreach(var entry in GetList())
            {
                if (entry is OptionalValue)
                {
                    stringList.Add((entry as OptionalValue).GetStringOrNull());
                }
                else if (entry is StringValue)
                {
                    stringList.Add((entry as StringValue).Value);
                }
                else
                {
                    throw new CoreException(RuntimeMessages.VapiDataListGetMismatch, "String", entry.GetType().ToString());
                }
            }
            return stringList;
        }

        public List<long?> GetIntegerList()
        {
            var intList = new List<long?>();
            foreach (var entry in GetList())
            {
                if (entry is OptionalValue)
                {
                    intList.Add(((OptionalValue) entry).GetIntegerOrNull());
                }
                else if (entry is IntegerValue)
                {
                    intList.Add(((IntegerValue) entry).Value);
                }
                else
                {
                    throw new CoreException(RuntimeMessages.VapiDataListGetMismatch, "Integer", entry.GetType().ToString());
                }
            }
            return intList;
        }

        public List<double?> GetDoubleList()
        {
            var dblList = new List<double?>();
            foreach (var entry in GetList())
            {
                if (entry is OptionalValue)
                {
                    dblList.Add(((OptionalValue)entry).GetDoubleOrNull());
                }
                else if (entry is DoubleValue)
                {
                    dblList.Add(((DoubleValue)entry).Value);
                }
                else
                {
                    throw new CoreException(RuntimeMessages.VapiDataListGetMismatch, "Double", entry.GetType().ToString());
                }
            }
            return dblList;
        }

        public List<bool?> GetBooleanList()
        {
            var boolList = new List<bool?>();
            foreach (var entry in GetList())
            {
                if (entry is OptionalValue)
                {
                    boolList.Add((entry as OptionalValue).GetBooleanOrNull());
                }
                else if (entry is BooleanValue)
                {
                    boolList.Add(((BooleanValue)entry).Value);
                }
                else
                {
                    throw new CoreException(RuntimeMessages.VapiDataListGetMismatch, "Boolean", entry.GetType().ToString());
                }
            }
            return boolList;
        }

        /// <summary>
        /// Unlike the other accessors this one walks Values directly instead of a copy, and for
        /// SecretValue entries it adds the entry's own char array, so a later SecretValue.Clear
        /// also blanks the array returned here.
        /// </summary>
        public List<char[]> GetSecretList()
        {
            var secretList = new List<char[]>();
            foreach (var entry in Values)
            {
                if (entry is OptionalValue)
                {
                    secretList.Add(((OptionalValue) entry).GetSecretOrNull());
                }
                else if (entry is SecretValue) 
                {
                    secretList.Add(((SecretValue) entry).Value);
                }
                else
                {
                    throw new CoreException(RuntimeMessages.VapiDataListGetMismatch, "Secret", entry.GetType().ToString());
                }
            }
            return secretList;
        }

        /// <summary>
        /// Each long is wrapped in a new IntegerValue in input order; the static builders below do
        /// the same for their own kinds.
        /// </summary>
        public static ListValue IntegerList(List<long> intList)
        {
            var listValue = new ListValue();
            foreach (var value in intList)
            {
                listValue.Add(new IntegerValue(value));
            }
            return listValue;
        }

        public static ListValue DoubleList(List<double> dblList)
        {
            var listValue = new ListValue();
            foreach (double value in dblList)
            {
                var dblValue = (double) value;
                listValue.Add(new DoubleValue(dblValue));
            }
            return listValue;
        }

        public static ListValue BooleanList(List<bool> boolList)
        {
            var listValue = new ListValue();
            foreach (var value in boolList)
            {
                // Boolean entries come from BooleanValue.Instance rather than from a constructor.
                listValue.Add(BooleanValue.Instance(value));
            }
            return listValue;
        }

        /// <summary>
        /// StringValue rejects null, so a null entry in strList throws CoreException part way
        /// through and the partly built list is never returned.
        /// </summary>
        public static ListValue StringList(List<String> strList)
        {
            var listValue = new ListValue();
            foreach (var value in strList)
            {
                listValue.Add(new StringValue(value));
            }
            return listValue;
        }

        /// <summary>
        /// SecretValue keeps each caller array as it is and rejects null, so clearing an entry of
        /// the result also blanks the caller's array.
        /// </summary>
        public static ListValue SecretList(List<char[]> secretList)
        {
            var listValue = new ListValue();
            foreach (var value in secretList)
            {
                listValue.Add(new SecretValue(value));
            }
            return listValue;
        }

        /// <summary>
        /// Each nullable value, null included, is handed to the OptionalValue constructor; the
        /// optional builders below do the same for their kinds.
        /// </summary>
        public static ListValue OptionalIntegerList(List<long?> intList)
        {
            var listValue = new ListValue();
            foreach (var value in intList)
            {
                listValue.Add(new OptionalValue(value));
            }
            return listValue;
        }

        public static ListValue OptionalDoubleList(List<double?> dblList)
        {
            var listValue = new ListValue();
            foreach (var value in dblList)
            {
                listValue.Add(new OptionalValue(value));
            }
            return listValue;
        }

        public static ListValue OptionalBooleanList(List<bool?> boolList)
        {
            var listValue = new ListValue();
            foreach (var value in boolList)
            {
                listValue.Add(new OptionalValue(value));
            }
            return listValue;
        }

        public static ListValue OptionalStringList(List<String> strList)
        {
            var listValue = new ListValue();
            foreach (var value in strList)
            {
                listValue.Add(new OptionalValue(value));
            }
            return listValue;
        }
    }
}
