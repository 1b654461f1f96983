namespace EvteTo.Hv
{
    /// <summary>
    /// A query of the query service: the entity type to list and the filter the entities must pass.
    /// </summary>
    public class QueryDefinition
    {
        public string QueryEntityType { get; set; }

        public QueryFilter Filter { get; set; }
    }

    /// <summary>Base of the query filters.</summary>
    public class QueryFilter
    {
    }

    /// <summary>Passes the entities whose member (e.g. "base.name") equals the value.</summary>
    public class QueryFilterEquals : QueryFilter
    {
        public string MemberName { get; set; }

        public object Value { get; set; }
    }

    /// <summary>Passes the entities that pass all filters.</summary>
    public class QueryFilterAnd : QueryFilter
    {
        public QueryFilter[] Filters { get; set; }
    }

    /// <summary>The entities a query found, each of the queried entity type.</summary>
    public class QueryResults
    {
        public object[] Results { get; set; }
    }

    /// <summary>An AD user or group as the query service lists it.</summary>
    public class ADUserOrGroupSummaryView
    {
        public UserOrGroupId Id { get; set; }
    }
}
