namespace EvteTo.VimAutomation.VROps.Views
{
    using EvteTo.VimAutomation.VROps.Schema;

    /// <summary>
    /// Provides access to the EvteTo vRealize Operations Server API.
    /// </summary>
    public partial class ServerApi : ViewBase
    {
        /// <summary>
        /// Creates or updates the maintenance schedules specified.
        /// </summary>
        /// <param name="input">The maintenance schedule definition.</param>
        /// <returns>The maintenance schedule created.</returns>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Post")]
        public async System.Threading.Tasks.Task<MaintenanceSchedule> CreateMaintenanceSchedulesAsync(MaintenanceSchedule input)
        {
            Params arguments = new Params();
            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context, so a caller that blocks on this task from a UI or request thread does not
            // deadlock waiting for that context.
            var result = await this.ExchangeForMessageAsync<maintenanceSchedule>("./api/maintenanceschedules", Spring.Http.HttpMethod.POST, ToSchemaObject<maintenanceSchedule>(input), arguments).ConfigureAwait(false);
            // The response comes back as the lowercase schema type and is mapped to the public
            // view type; the client is passed so the returned object is tied to this client
            // instance.
            return FromSchemaObject<MaintenanceSchedule>(this.Client, result);
        }

        /// <summary>
        /// Updates existing maintenance schedules.
        /// </summary>
        /// <param name="input">The maintenance schedule definition.</param>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Put")]
        public void UpdateMaintenanceSchedules(MaintenanceSchedule input) {
            // The argument set stays empty: the whole schedule travels in the request body, not in
            // the query string or the path.
            Params arguments = new Params();
            // Exchange is used instead of ExchangeForMessage because the PUT returns nothing to
            // the caller, so no response body is mapped.
            this.Exchange("./api/maintenanceschedules", Spring.Http.HttpMethod.PUT, ToSchemaObject<maintenanceSchedule>(input), arguments);
        }

        /// <summary>
        /// Updates existing maintenance schedules.
        /// </summary>
        /// <param name="input">The maintenance schedule definition.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task UpdateMaintenanceSchedulesAsync(System.Threading.CancellationToken cancellationToken, MaintenanceSchedule input) {
            // The cancellation token comes before the schedule because every overload of this
            // family puts the token first, which keeps it ahead of the optional parameters in the
            // Get methods.
            Params arguments = new Params();
            // The token is forwarded to the exchange so cancelling it abandons the PUT; whether
            // the server already applied the change is then unknown.
            await this.ExchangeAsync("./api/maintenanceschedules", Spring.Http.HttpMethod.PUT, ToSchemaObject<maintenanceSchedule>(input), arguments, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates existing maintenance schedules.
        /// </summary>
        /// <param name="input">The maintenance schedule definition.</param>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task UpdateMaintenanceSchedulesAsync(MaintenanceSchedule input) {
            // This overload passes no token, so the request cannot be cancelled from the caller's
            // side.
            Params arguments = new Params();
            await this.ExchangeAsync("./api/maintenanceschedules", Spring.Http.HttpMethod.PUT, ToSchemaObject<maintenanceSchedule>(input), arguments).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the list of symptom definitions.
        /// </summary>
        /// <param name="adapterKind">Filter by adapter kind.</param>
        /// <param name="id">Filter by symptom identifier.</param>
        /// <param name="name">Filter by symptom name. It is a wildcard query where
        /// asterisk character matches to zero or more characters and question
        /// mark character matches to one and only one character.</param>
        /// <param name="resourceKind">Filter by resource kind.</param>
        /// <param name="page">The index of the page to be returned. The index of
        /// the first page is 0. If not specified, it is set to 0.</param>
        /// <param name="pageSize">The size of the page to be returned. It must
        /// between 1 and 2147483647. If not specified it is set to 1000.</param>
        /// <returns>The symptom definition list.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions")]
        [EmitterInfo("Operation", "Get")]
        public SymptomDefinitions GetSymptomDefinitions(string adapterKind = null, string[] id = null, string name = null, string resourceKind = null, int? page = null, int? pageSize = null) {
            Params arguments = new Params();
            AddQueryArgument(arguments, "adapterKind", adapterKind);
            // The id filter is an array and is flattened into a single query value; a null array
            // is passed through the same conversion as any other.
            AddQueryArgument(arguments, "id", ConvertArrayToString(id));
            AddQueryArgument(arguments, "name", name);
            AddQueryArgument(arguments, "resourceKind", resourceKind);
            // Page and page size are nullable so that leaving them out lets the server apply its
            // own defaults of page 0 and 1000 items, rather than the client forcing a value.
            AddQueryArgument(arguments, "page", ConvertToString(page));
            // No range check is made here; a page size outside 1 to 2147483647 reaches the server
            // as given.
            AddQueryArgument(arguments, "pageSize", ConvertToString(pageSize));
            // A GET carries no body, hence the null payload; all filters travel as query
            // arguments.
            var result = this.ExchangeForMessage<symptomDefinitions>("./api/symptomdefinitions", Spring.Http.HttpMethod.GET, null, arguments);
            return FromSchemaObject<SymptomDefinitions>(this.Client, result);
        }

        /// <summary>
        /// Gets the list of symptom definitions.
        /// </summary>
        /// <param name="adapterKind">Filter by adapter kind.</param>
        /// <param name="id">Filter by symptom identifier.</param>
        /// <param name="name">Filter by symptom name. It is a wildcard query where
        /// asterisk character matches to zero or more characters and question
        /// mark character matches to one and only one character.</param>
        /// <param name="resourceKind">Filter by resource kind.</param>
        /// <param name="page">The index of the page to be returned. The index of
        /// the first page is 0. If not specified, it is set to 0.</param>
        /// <param name="pageSize">The size of the page to be returned. It must
        /// between 1 and 2147483647. If not specified it is set to 1000.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The symptom definition list.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<SymptomDefinitions> GetSymptomDefinitionsAsync(System.Threading.CancellationToken cancellationToken, string adapterKind = null, string[] id = null, string name = null, string resourceKind = null, int? page = null, int? pageSize = null) {
            // The query arguments are added in the same order as in the blocking overload so both
            // send the same request for the same inputs.
            Params arguments = new Params();
            AddQueryArgument(arguments, "adapterKind", adapterKind);
            AddQueryArgument(arguments, "id", ConvertArrayToString(id));
            AddQueryArgument(arguments, "name", name);
            AddQueryArgument(arguments, "resourceKind", resourceKind);
            AddQueryArgument(arguments, "page", ConvertToString(page));
            AddQueryArgument(arguments, "pageSize", ConvertToString(pageSize));
            // Cancellation stops the wait for the list; no partial list is returned.
            var result = await this.ExchangeForMessageAsync<symptomDefinitions>("./api/symptomdefinitions", Spring.Http.HttpMethod.GET, null, arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<SymptomDefinitions>(this.Client, result);
        }

        /// <summary>
        /// Gets the list of symptom definitions.
        /// </summary>
        /// <param name="adapterKind">Filter by adapter kind.</param>
        /// <param name="id">Filter by symptom identifier.</param>
        /// <param name="name">Filter by symptom name. It is a wildcard query where
        /// asterisk character matches to zero or more characters and question
        /// mark character matches to one and only one character.</param>
        /// <param name="resourceKind">Filter by resource kind.</param>
        /// <param name="page">The index of the page to be returned. The index of
        /// the first page is 0. If not specified, it is set to 0.</param>
        /// <param name="pageSize">The size of the page to be returned. It must
        /// between 1 and 2147483647. If not specified it is set to 1000.</param>
        /// <returns>The symptom definition list.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<SymptomDefinitions> GetSymptomDefinitionsAsync(string adapterKind = null, string[] id = null, string name = null, string resourceKind = null, int? page = null, int? pageSize = null) {
            Params arguments = new Params();
            AddQueryArgument(arguments, "adapterKind", adapterKind);
            AddQueryArgument(arguments, "id", ConvertArrayToString(id));
            AddQueryArgument(arguments, "name", name);
            AddQueryArgument(arguments, "resourceKind", resourceKind);
            AddQueryArgument(arguments, "page", ConvertToString(page));
            AddQueryArgument(arguments, "pageSize", ConvertToString(pageSize));
            // Without a token this call runs until the server answers or the exchange fails.
            var result = await this.ExchangeForMessageAsync<symptomDefinitions>("./api/symptomdefinitions", Spring.Http.HttpMethod.GET, null, arguments).ConfigureAwait(false);
            return FromSchemaObject<SymptomDefinitions>(this.Client, result);
        }

        /// <summary>
        /// Creates a symptom definition.
        /// </summary>
        /// <param name="input">The input symptom definition.</param>
        /// <returns>The symptom definition created.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions")]
        [EmitterInfo("Operation", "Post")]
        public SymptomDefinition CreateSymptomDefinition(SymptomDefinition input) {
            // A creation sends the definition as the body and returns the server's copy, which can
            // hold values the server filled in.
            Params arguments = new Params();
            // The public object is converted to the lowercase schema type before sending, since
            // the exchange serializes schema types only.
            var result = this.ExchangeForMessage<symptomDefinition>("./api/symptomdefinitions", Spring.Http.HttpMethod.POST, ToSchemaObject<symptomDefinition>(input), arguments);
            return FromSchemaObject<SymptomDefinition>(this.Client, result);
        }

        /// <summary>
        /// Creates a symptom definition.
        /// </summary>
        /// <param name="input">The input symptom definition.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The symptom definition created.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions")]
        [EmitterInfo("Operation", "Post")]
        public async System.Threading.Tasks.Task<SymptomDefinition> CreateSymptomDefinitionAsync(System.Threading.CancellationToken cancellationToken, SymptomDefinition input) {
            Params arguments = new Params();
            // Cancelling after the POST was sent does not undo a definition the server may already
            // have created.
            var result = await this.ExchangeForMessageAsync<symptomDefinition>("./api/symptomdefinitions", Spring.Http.HttpMethod.POST, ToSchemaObject<symptomDefinition>(input), arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<SymptomDefinition>(this.Client, result);
        }

        /// <summary>
        /// Creates a symptom definition.
        /// </summary>
        /// <param name="input">The input symptom definition.</param>
        /// <returns>The symptom definition created.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions")]
        [EmitterInfo("Operation", "Post")]
        public async System.Threading.Tasks.Task<SymptomDefinition> CreateSymptomDefinitionAsync(SymptomDefinition input) {
            Params arguments = new Params();
            var result = await this.ExchangeForMessageAsync<symptomDefinition>("./api/symptomdefinitions", Spring.Http.HttpMethod.POST, ToSchemaObject<symptomDefinition>(input), arguments).ConfigureAwait(false);
            return FromSchemaObject<SymptomDefinition>(this.Client, result);
        }

        /// <summary>
        /// Gets the symptom definition corresponding to the key specified.
        /// </summary>
        /// <param name="id">The key identifier.</param>
        /// <returns>The symptom definition.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions/{id}")]
        [EmitterInfo("Operation", "Get")]
        public SymptomDefinition GetSymptomDefinitionByKey(string id) {
            // The key is checked before any request is built, so a null or empty key fails at once
            // with ArgumentException instead of reaching the server with the key segment of the
            // path left blank.
            if (string.IsNullOrEmpty(id))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }

            Params arguments = new Params();
            // The key goes into the {id} placeholder of the path, not the query string, so it
            // selects a single resource.
            AddTemplateArgument(arguments, "id", id);
            // The template path keeps the {id} placeholder; it is filled from the argument set
            // added just before.
            var result = this.ExchangeForMessage<symptomDefinition>("./api/symptomdefinitions/{id}", Spring.Http.HttpMethod.GET, null, arguments);
            return FromSchemaObject<SymptomDefinition>(this.Client, result);
        }

        /// <summary>
        /// Gets the symptom definition corresponding to the key specified.
        /// </summary>
        /// <param name="id">The key identifier.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The symptom definition.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<SymptomDefinition> GetSymptomDefinitionByKeyAsync(System.Threading.CancellationToken cancellationToken, string id) {
            // The same null or empty check as the blocking overload runs before the task does any
            // network work; the exception surfaces through the returned task.
            if (string.IsNullOrEmpty(id))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }

            Params arguments = new Params();
            AddTemplateArgument(arguments, "id", id);
            var result = await this.ExchangeForMessageAsync<symptomDefinition>("./api/symptomdefinitions/{id}", Spring.Http.HttpMethod.GET, null, arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<SymptomDefinition>(this.Client, result);
        }

        /// <summary>
        /// Gets the symptom definition corresponding to the key specified.
        /// </summary>
        /// <param name="id">The key identifier.</param>
        /// <returns>The symptom definition.</returns>
        [EmitterInfo("Href", "/api/symptomdefinitions/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<SymptomDefinition> GetSymptomDefinitionByKeyAsync(string id) {
            // Validation matches the other two overloads so all three reject the same input.
            if (string.IsNullOrEmpty(id))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }

            Params arguments = new Params();
            AddTemplateArgument(arguments, "id", id);
            var result = await this.ExchangeForMessageAsync<symptomDefinition>("./api/symptomdefinitions/{id}", Spring.Http.HttpMethod.GET, null, arguments).ConfigureAwait(false);
            return FromSchemaObject<SymptomDefinition>(this.Client, result);
        }

        /// <summary>
        /// Creates an alert definition.
        /// </summary>
        /// <param name="input">The input alert definition.</param>
        /// <returns>The alert definition created.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Post")]
        public AlertDefinition CreateAlertDefinition(AlertDefinition input) {
            // The argument set is empty because the alert definition goes entirely in the body.
            Params arguments = new Params();
            // The response is read back as a single alert definition schema object.
            var result = this.ExchangeForMessage<alertDefinition>("./api/alertdefinitions", Spring.Http.HttpMethod.POST, ToSchemaObject<alertDefinition>(input), arguments);
            return FromSchemaObject<AlertDefinition>(this.Client, result);
        }

        /// <summary>
        /// Creates an alert definition.
        /// </summary>
        /// <param name="input">The input alert definition.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The alert definition created.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Post")]
        public async System.Threading.Tasks.Task<AlertDefinition> CreateAlertDefinitionAsync(System.Threading.CancellationToken cancellationToken, AlertDefinition input) {
            Params arguments = new Params();
            // The token is passed last to the exchange, after the arguments, while the method
            // itself takes it first.
            var result = await this.ExchangeForMessageAsync<alertDefinition>("./api/alertdefinitions", Spring.Http.HttpMethod.POST, ToSchemaObject<alertDefinition>(input), arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<AlertDefinition>(this.Client, result);
        }

        /// <summary>
        /// Creates an alert definition.
        /// </summary>
        /// <param name="input">The input alert definition.</param>
        /// <returns>The alert definition created.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Post")]
        public async System.Threading.Tasks.Task<AlertDefinition> CreateAlertDefinitionAsync(AlertDefinition input) {
            Params arguments = new Params();
            var result = await this.ExchangeForMessageAsync<alertDefinition>("./api/alertdefinitions", Spring.Http.HttpMethod.POST, ToSchemaObject<alertDefinition>(input), arguments).ConfigureAwait(false);
            return FromSchemaObject<AlertDefinition>(this.Client, result);
        }

        /// <summary>
        /// Gets the list of alert definitions.
        /// </summary>
        /// <param name="adapterKind">Filter by adapter kind.</param>
        /// <param name="id">Filter by alert definition identifier.</param>
        /// <param name="resourceKind">Filter by resource kind.</param>
        /// <param name="page">The index of the page to be returned. The index of
        /// the first page is 0. If not specified, it is set to 0.</param>
        /// <param name="pageSize">The size of the page to be returned. It must
        /// between 1 and 2147483647. If not specified it is set to 1000.</param>
        /// <returns>The alert definition list.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Get")]
        public AlertDefinitions GetAlertDefinitions(string adapterKind = null, string[] id = null, string resourceKind = null, int? page = null, int? pageSize = null) {
            // Unlike the symptom listing there is no name filter here; the other filters and
            // paging work the same way.
            Params arguments = new Params();
            AddQueryArgument(arguments, "adapterKind", adapterKind);
            // Several alert identifiers can be given at once; they are combined into one query
            // value.
            AddQueryArgument(arguments, "id", ConvertArrayToString(id));
            AddQueryArgument(arguments, "resourceKind", resourceKind);
            AddQueryArgument(arguments, "page", ConvertToString(page));
            AddQueryArgument(arguments, "pageSize", ConvertToString(pageSize));
            // The plural schema type holds the list page that comes back.
            var result = this.ExchangeForMessage<alertDefinitions>("./api/alertdefinitions", Spring.Http.HttpMethod.GET, null, arguments);
            return FromSchemaObject<AlertDefinitions>(this.Client, result);
        }

        /// <summary>
        /// Gets the list of alert definitions.
        /// </summary>
        /// <param name="adapterKind">Filter by adapter kind.</param>
        /// <param name="id">Filter by alert definition identifier.</param>
        /// <param name="resourceKind">Filter by resource kind.</param>
        /// <param name="page">The index of the page to be returned. The index of
        /// the first page is 0. If not specified, it is set to 0.</param>
        /// <param name="pageSize">The size of the page to be returned. It must
        /// between 1 and 2147483647. If not specified it is set to 1000.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The alert definition list.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<AlertDefinitions> GetAlertDefinitionsAsync(System.Threading.CancellationToken cancellationToken, string adapterKind = null, string[] id = null, string resourceKind = null, int? page = null, int? pageSize = null) {
            Params arguments = new Params();
            AddQueryArgument(arguments, "adapterKind", adapterKind);
            AddQueryArgument(arguments, "id", ConvertArrayToString(id));
            AddQueryArgument(arguments, "resourceKind", resourceKind);
            AddQueryArgument(arguments, "page", ConvertToString(page));
            AddQueryArgument(arguments, "pageSize", ConvertToString(pageSize));
            // Cancelling here abandons the listing request with no partial result.
            var result = await this.ExchangeForMessageAsync<alertDefinitions>("./api/alertdefinitions", Spring.Http.HttpMethod.GET, null, arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<AlertDefinitions>(this.Client, result);
        }

        /// <summary>
        /// Gets the list of alert definitions.
        /// </summary>
        /// <param name="adapterKind">Filter by adapter kind.</param>
        /// <param name="id">Filter by alert definition identifier.</param>
        /// <param name="resourceKind">Filter by resource kind.</param>
        /// <param name="page">The index of the page to be returned. The index of
        /// the first page is 0. If not specified, it is set to 0.</param>
        /// <param name="pageSize">The size of the page to be returned. It must
        /// between 1 and 2147483647. If not specified it is set to 1000.</param>
        /// <returns>The alert definition list.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<AlertDefinitions> GetAlertDefinitionsAsync(string adapterKind = null, string[] id = null, string resourceKind = null, int? page = null, int? pageSize = null) {
            Params arguments = new Params();
            AddQueryArgument(arguments, "adapterKind", adapterKind);
            AddQueryArgument(arguments, "id", ConvertArrayToString(id));
            AddQueryArgument(arguments, "resourceKind", resourceKind);
            AddQueryArgument(arguments, "page", ConvertToString(page));
            AddQueryArgument(arguments, "pageSize", ConvertToString(pageSize));
            var result = await this.ExchangeForMessageAsync<alertDefinitions>("./api/alertdefinitions", Spring.Http.HttpMethod.GET, null, arguments).ConfigureAwait(false);
            return FromSchemaObject<AlertDefinitions>(this.Client, result);
        }

        /// <summary>
        /// Gets the alert definition corresponding to the identifier specified.
        /// </summary>
        /// <param name="id">The alert identifier.</param>
        /// <returns>The alert definition.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions/{id}")]
        [EmitterInfo("Operation", "Get")]
        public AlertDefinition GetAlertDefinitionById(string id) {
            // A null or empty identifier is rejected before the request, so the list endpoint is
            // never hit by accident.
            if (string.IsNullOrEmpty(id))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }

            Params arguments = new Params();
            // The identifier fills the {id} placeholder of the path.
            AddTemplateArgument(arguments, "id", id);
            var result = this.ExchangeForMessage<alertDefinition>("./api/alertdefinitions/{id}", Spring.Http.HttpMethod.GET, null, arguments);
            return FromSchemaObject<AlertDefinition>(this.Client, result);
        }

        /// <summary>
        /// Gets the alert definition corresponding to the identifier specified.
        /// </summary>
        /// <param name="id">The alert identifier.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The alert definition.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<AlertDefinition> GetAlertDefinitionByIdAsync(System.Threading.CancellationToken cancellationToken, string id) {
            // The check runs before the exchange starts, matching the blocking overload.
            if (string.IsNullOrEmpty(id))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }

            Params arguments = new Params();
            AddTemplateArgument(arguments, "id", id);
            var result = await this.ExchangeForMessageAsync<alertDefinition>("./api/alertdefinitions/{id}", Spring.Http.HttpMethod.GET, null, arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<AlertDefinition>(this.Client, result);
        }

        /// <summary>
        /// Gets the alert definition corresponding to the identifier specified.
        /// </summary>
        /// <param name="id">The alert identifier.</param>
        /// <returns>The alert definition.</returns>
        [EmitterInfo("Href", "/api/alertdefinitions/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<AlertDefinition> GetAlertDefinitionByIdAsync(string id) {
            // The check is repeated in each overload because none of them calls another.
            if (string.IsNullOrEmpty(id))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }

            Params arguments = new Params();
            AddTemplateArgument(arguments, "id", id);
            var result = await this.ExchangeForMessageAsync<alertDefinition>("./api/alertdefinitions/{id}", Spring.Http.HttpMethod.GET, null, arguments).ConfigureAwait(false);
            return FromSchemaObject<AlertDefinition>(this.Client, result);
        }

        /// <summary>
        /// Gets the status of all the current tasks.
        /// </summary>
        /// <param name="taskId">Filter by task identifier.</param>
        /// <param name="taskState">Filter by task state.</param>
        /// <returns>The list of tasks and their status.</returns>
        [EmitterInfo("Href", "/api/tasks")]
        [EmitterInfo("Operation", "Get")]
        public TaskStatuses GetTasksStatus(string[] taskId = null, string[] taskState = null) {
            // Both filters are optional; leaving both null asks for every current task.
            Params arguments = new Params();
            // Task identifiers and task states can each hold several values, each set flattened
            // into one query value.
            AddQueryArgument(arguments, "taskId", ConvertArrayToString(taskId));
            AddQueryArgument(arguments, "taskState", ConvertArrayToString(taskState));
            // The list comes back as the plural task status schema type.
            var result = this.ExchangeForMessage<taskStatuses>("./api/tasks", Spring.Http.HttpMethod.GET, null, arguments);
            return FromSchemaObject<TaskStatuses>(this.Client, result);
        }

        /// <summary>
        /// Gets the status of all the current tasks.
        /// </summary>
        /// <param name="taskId">Filter by task identifier.</param>
        /// <param name="taskState">Filter by task state.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The list of tasks and their status.</returns>
        [EmitterInfo("Href", "/api/tasks")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<TaskStatuses> GetTasksStatusAsync(System.Threading.CancellationToken cancellationToken, string[] taskId = null, string[] taskState = null) {
            Params arguments = new Params();
            AddQueryArgument(arguments, "taskId", ConvertArrayToString(taskId));
            AddQueryArgument(arguments, "taskState", ConvertArrayToString(taskState));
            // Cancelling stops the wait for the status list only; it does not affect the tasks on
            // the server.
            var result = await this.ExchangeForMessageAsync<taskStatuses>("./api/tasks", Spring.Http.HttpMethod.GET, null, arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<TaskStatuses>(this.Client, result);
        }

        /// <summary>
        /// Gets the status of all the current tasks.
        /// </summary>
        /// <param name="taskId">Filter by task identifier.</param>
        /// <param name="taskState">Filter by task state.</param>
        /// <returns>The list of tasks and their status.</returns>
        [EmitterInfo("Href", "/api/tasks")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<TaskStatuses> GetTasksStatusAsync(string[] taskId = null, string[] taskState = null) {
            Params arguments = new Params();
            AddQueryArgument(arguments, "taskId", ConvertArrayToString(taskId));
            AddQueryArgument(arguments, "taskState", ConvertArrayToString(taskState));
            var result = await this.ExchangeForMessageAsync<taskStatuses>("./api/tasks", Spring.Http.HttpMethod.GET, null, arguments).ConfigureAwait(false);
            return FromSchemaObject<TaskStatuses>(this.Client, result);
        }

        /// <summary>
        /// Gets the status of a task.
        /// </summary>
        /// <param name="taskId">The task identifier.</param>
        /// <returns>The task status.</returns>
        [EmitterInfo("Href", "/api/tasks/{taskId}")]
        [EmitterInfo("Operation", "Get")]
        public TaskStatus GetTaskStatus(string taskId) {
            // A null or empty task identifier is rejected here, since the path needs a value for
            // {taskId}.
            if (string.IsNullOrEmpty(taskId))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "taskId");
            }

            Params arguments = new Params();
            // The placeholder name is taskId, not id, and must match the name used in the path
            // template.
            AddTemplateArgument(arguments, "taskId", taskId);
            // The result maps to TaskStatus from this schema namespace, not the threading type of
            // the same name.
            var result = this.ExchangeForMessage<taskStatus>("./api/tasks/{taskId}", Spring.Http.HttpMethod.GET, null, arguments);
            return FromSchemaObject<TaskStatus>(this.Client, result);
        }

        /// <summary>
        /// Gets the status of a task.
        /// </summary>
        /// <param name="taskId">The task identifier.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The task status.</returns>
        [EmitterInfo("Href", "/api/tasks/{taskId}")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<TaskStatus> GetTaskStatusAsync(System.Threading.CancellationToken cancellationToken, string taskId) {
            // The check comes before any network work so invalid input fails without a request.
            if (string.IsNullOrEmpty(taskId))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "taskId");
            }

            Params arguments = new Params();
            AddTemplateArgument(arguments, "taskId", taskId);
            // Cancelling ends the wait for this status only; the task itself keeps running on the
            // server.
            var result = await this.ExchangeForMessageAsync<taskStatus>("./api/tasks/{taskId}", Spring.Http.HttpMethod.GET, null, arguments, cancellationToken).ConfigureAwait(false);
            return FromSchemaObject<TaskStatus>(this.Client, result);
        }

        /// <summary>
        /// Gets the status of a task.
        /// </summary>
        /// <param name="taskId">The task identifier.</param>
        /// <returns>The task status.</returns>
        [EmitterInfo("Href", "/api/tasks/{taskId}")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<TaskStatus> GetTaskStatusAsync(string taskId) {
            // Same rejection of null or empty identifiers as the other two overloads.
            if (string.IsNullOrEmpty(taskId))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "taskId");
            }

            Params arguments = new Params();
            AddTemplateArgument(arguments, "taskId", taskId);
            var result = await this.ExchangeForMessageAsync<taskStatus>("./api/tasks/{taskId}", Spring.Http.HttpMethod.GET, null, arguments).ConfigureAwait(false);
            return FromSchemaObject<TaskStatus>(this.Client, result);
        }

        /// <summary>
        /// Creates a collector group.
        /// </summary>
        /// <param name="input">The collector group definition.</param>
        /// <returns>The collector group created.</returns>
        [EmitterInfo("Href", "/api/collectorgroups")]
        [EmitterInfo("Operation", "Post")]
        public CollectorGroup CreateCollectorGroup(CollectorGroup input) {
            // The argument set stays empty; the collector group is sent whole as the request body.
            Params arguments = new Params();
            // The group is converted to its schema type before the POST and the created group is
            // read back from the response.
            var result = this.ExchangeForMessage<collectorGroup>("./api/collectorgroups", Spring.Http.HttpMethod.POST, ToSchemaObject<collectorGroup>(input), arguments);
            // The returned group is the server's version, mapped back to the public type for this
            // client.
            return FromSchemaObject<CollectorGroup>(this.Client, result);
        }
    }
}
