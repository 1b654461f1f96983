// Many views name [SchemaType] without importing the schema namespace.
global using SchemaTypeAttribute = EvteTo.VimAutomation.VROps.Schema.SchemaTypeAttribute;
