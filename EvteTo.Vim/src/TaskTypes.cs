using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // The task data objects: what the task manager's recent tasks tell of each task (Task.info).

   /// <summary>
   /// The state of a server task.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public enum TaskInfoState
   {
      [XmlEnum("queued")]
      Queued,

      [XmlEnum("running")]
      Running,

      [XmlEnum("success")]
      Success,

      [XmlEnum("error")]
      Error
   }

   /// <summary>
   /// A server task: its operation, the object it runs on, its state and times, and its result or error.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class TaskInfo : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("task")]
      public ManagedObjectReference Task { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("entityName")]
      public string EntityName { get; set; }

      [XmlElement("state")]
      public TaskInfoState State { get; set; }

      [XmlElement("error")]
      public LocalizedMethodFault Error { get; set; }

      /// <summary>The task's result; an array comes in its ArrayOfX wrapper (see VIConvert.FromWire).</summary>
      [XmlElement("result")]
      public object Result { get; set; }

      [XmlElement("queueTime")]
      public DateTime QueueTime { get; set; }

      [XmlElement("startTime")]
      public DateTime? StartTime { get; set; }

      public bool ShouldSerializeStartTime()
      {
         return StartTime.HasValue;
      }

      [XmlElement("completeTime")]
      public DateTime? CompleteTime { get; set; }

      public bool ShouldSerializeCompleteTime()
      {
         return CompleteTime.HasValue;
      }
   }

   /// <summary>
   /// A fault with the message the server wrote for it.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class LocalizedMethodFault : DynamicData
   {
      [XmlElement("fault")]
      public MethodFault Fault { get; set; }

      [XmlElement("localizedMessage")]
      public string LocalizedMessage { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfInt
   {
      [XmlElement("int")]
      public int[] Int { get; set; }
   }
}
