/*
 * Declares a public class in this namespace that has no fields, methods or nested types.
 */
namespace evteto.cis.data.svc {
    using evteto.vapi.bindings;
    using evteto.vapi.bindings.error;
    using evteto.vapi.bindings.stub;
    using evteto.vapi.bindings.structref;
    using evteto.vapi.data;



    public class StructDefinitions {

    }
}
