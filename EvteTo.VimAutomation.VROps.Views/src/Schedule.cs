/*
 * Maps a schedule schema object to and from a view covering start hour and minute, duration,
 * schedule type, recurrence, day of month, days of week and month. The client constructor fills
 * the view through PopulateFromSchemaObject. ToSchemaObject builds a new schedule, and
 * PopulateSchemaObject copies every property back. Three values, ScheduleType, DayOfTheMonth and
 * Month, each travel with their own Specified flag.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(schedule))]
    public class Schedule : ViewBase
    {
        public Schedule(IRestOperations client, schedule schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public Schedule()
        {
            return;
        }
        protected void PopulateFromSchemaObject(schedule schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Numeric fields are copied as is with no range check in this class, so a value such
            // as Hour 25 or Month 0 passes through unchanged in both directions.
            this.Hour = schemaObject.hour;
            this.MinuteOfTheHour = schemaObject.minuteOfTheHour;
            this.Duration = schemaObject.duration;
            // ScheduleType is the only enum here; it is mapped inbound with FromSchemaObject and
            // outbound with ToSchemaEnum.
            this.ScheduleType = ViewBase.FromSchemaObject<ScheduleType>(this.Client, schemaObject.scheduleType);
            this.ScheduleTypeSpecified = schemaObject.scheduleTypeSpecified;
            this.Recurrence = schemaObject.recurrence;
            this.DayOfTheMonth = schemaObject.dayOfTheMonth;
            this.DayOfTheMonthSpecified = schemaObject.dayOfTheMonthSpecified;
            // DaysOfTheWeek is a single string, not an array, and is copied without parsing.
            this.DaysOfTheWeek = schemaObject.daysOfTheWeek;
            this.Month = schemaObject.month;
            this.MonthSpecified = schemaObject.monthSpecified;
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }
        protected void PopulateSchemaObject(schedule schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.hour = this.Hour;
            schemaObject.minuteOfTheHour = this.MinuteOfTheHour;
            schemaObject.duration = this.Duration;
            schemaObject.scheduleType = ViewBase.ToSchemaEnum<scheduleType>(this.ScheduleType);
            schemaObject.scheduleTypeSpecified = this.ScheduleTypeSpecified;
            schemaObject.recurrence = this.Recurrence;
            // Each value and its Specified flag are written independently, so setting
            // DayOfTheMonth to 15 without setting DayOfTheMonthSpecified leaves the flag at
            // whatever the view already held.
            schemaObject.dayOfTheMonth = this.DayOfTheMonth;
            schemaObject.dayOfTheMonthSpecified = this.DayOfTheMonthSpecified;
            schemaObject.daysOfTheWeek = this.DaysOfTheWeek;
            schemaObject.month = this.Month;
            schemaObject.monthSpecified = this.MonthSpecified;
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
            return;
        }
        protected override object ToSchemaObject()
        {
            schedule schemaObject = new schedule();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public int Hour { get; set; }

        public int MinuteOfTheHour { get; set; }

        public int Duration { get; set; }

        public ScheduleType ScheduleType { get; set; }

        public bool ScheduleTypeSpecified { get; set; }

        public int Recurrence { get; set; }

        public int DayOfTheMonth { get; set; }

        public bool DayOfTheMonthSpecified { get; set; }

        public string DaysOfTheWeek { get; set; }

        public int Month { get; set; }

        public bool MonthSpecified { get; set; }

        public XmlElement[] Any { get; set; }

        public XmlAttribute[] AnyAttr { get; set; }
    }
}
