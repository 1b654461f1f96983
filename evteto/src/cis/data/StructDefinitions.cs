/*
 * Declares an empty public class whose only declared member is a public constructor that does
 * nothing.
 */
using System.Diagnostics.CodeAnalysis;

using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.cis.data {
    public class StructDefinitions {

        public StructDefinitions() {
        }
    }
}
