/*
 * Declares an empty class in the legacy namespace, with only a parameterless constructor.
 */
namespace evteto.cis.data.legacy {
public class StructDefinitions {
    
    public StructDefinitions() {
    }
}
}
