/*
 * Enums and an interface for the views layer. Each enum's SchemaType attribute names its schema
 * counterpart, and ViewBase scans these attributes to map schema types to view types.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml.Serialization;
    using Schema = EvteTo.VimAutomation.VROps.Schema;

             /// <summary>
             /// Member names must match the schema enum's names, because conversion in both
             /// directions uses Enum.Parse on ToString().
             /// </summary>
             [SchemaType(typeof(Schema.dtSubtype))]
	public enum DtSubtype
	{
		linear, 
		common, 
		cusum, 
		noise, 
		sparse, 
		multinomial, 
		abnormalitydegree, 
	}


        [SchemaType(typeof(Schema.instanceType))]
	public enum InstanceType
	{
		INSTANCED, 
		AGGREGATED, 
	}

	/// <summary>
	/// Exposes the paging details of collection types that implement it.
	/// </summary>
	public interface PagedCollection
	{
		PageInfo PageInfo{ get; }
	}


        [SchemaType(typeof(Schema.scheduleType))]
	public enum ScheduleType
	{
		UNKNOWN, 
		DAILY, 
		WEEKLY, 
		MONTHLY, 
		YEARLY, 
	}


        [SchemaType(typeof(Schema.valueTypeEnum))]
	public enum ValueTypeEnum
	{
		NUMERIC, 
		STRING, 
	}


        [SchemaType(typeof(Schema.viewType))]
	public enum ViewType
	{
		LIST, 
		TREND, 
		POPULATION_DISTRIBUTION, 
		SUMMARY, 
		TEXT, 
		IMAGE, 
		CUSTOM, 
		UNKNOWN, 
	}



}
