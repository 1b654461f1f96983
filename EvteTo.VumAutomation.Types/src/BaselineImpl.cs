/*
 * Holds the state shared by update baselines: name, description, last update time and several enum
 * classifications, plus an integer id and a system-defined flag that are fixed at construction.
 * Subclasses pass their own distinguished-name key, such as "PatchBaseline" or
 * "HostUpgradeBaseline", so the Uid built in the constructor reflects the baseline kind, the
 * connection and the id. Every other property has an internal setter, so code inside the assembly
 * fills these values in after the object is created.
 */
using ServiceInterfaces = EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   using System;
   using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

   public class BaselineImpl : VumObjectCoreImpl, Baseline
   {
      private string _description; 
      private Nullable<DateTime> _lastUpdateTime;
      private string _name;
      private readonly int _id;
      private BaselineTargetType _targetType;
      private BaselineContentType _baselineContentType;
      private TargetComponent _targetComponent;
      private BaselineType _baselineType;
      private readonly bool _isSystemDefined;
      
      /// <summary>
      /// A null client fails while reading client.VimClient, before the base constructor's null
      /// check runs. A client whose VimClient is null reaches that check and raises
      /// ArgumentNullException.
      /// </summary>
      internal BaselineImpl(ServiceInterfaces.IVumClient client, int id, string distinguishedNameKey, bool isSystemDefined)
         : base(client.VimClient)
      {
         _isSystemDefined = isSystemDefined;
         _id = id;
         // The Uid reported through VIObjectCore is built once, here, from the connection id, the
         // subclass key and the id as text; for id 42 that text is "42".
         _uid = DND.AppendRdn(client.ConnectionId, distinguishedNameKey, id.ToString());
      }

      public string Name
      {
         get
         {
            return _name;
         }
         internal set
         {
            _name = value;
         }
      }
      public string Description
      { 
         get
         {
            return _description;
         }
         internal set
         {
            _description = value;
         }
      }
      public Nullable<DateTime> LastUpdateTime
      {
         get
         {
            return _lastUpdateTime;
         }
         internal set
         {
            _lastUpdateTime = value;
         }
      }
      /// <summary>
      /// Id has no setter and _id is readonly, so Id and the id inside the Uid can't drift apart. A
      /// different id needs a new instance.
      /// </summary>
      public int Id
      {
         get
         {
            return _id;
         }
      }
      public BaselineTargetType TargetType
      {
         get
         {
            return _targetType;
         }
         internal set
         {
            _targetType = value;
         }
      }
      public BaselineContentType BaselineContentType
      {
         get
         {
            return _baselineContentType;
         }
         internal set
         {
            _baselineContentType = value;
         }
      }
      public BaselineType BaselineType
      {
         get
         {
            return _baselineType;
         }
         internal set
         {
            _baselineType = value;
         }
      }
      /// <summary>
      /// Fixed at construction like Id, with no setter.
      /// </summary>
      public bool IsSystemDefined
      {
         get
         {
            return _isSystemDefined;
         }
      }
      public TargetComponent TargetComponent
      {
         get
         {
            return _targetComponent;
         }
         internal set
         {
            _targetComponent = value;
         }
      }
   }
}
