namespace EvteTo.Hv
{
    /// <summary>
    /// Reference to a server-side object: its type and its value.
    /// </summary>
    public class ManagedObjectReference
    {
        public string Type { get; set; }

        public string Value { get; set; }
    }
}
