/*
 * Holds one performance sample whose reading is a float; SampleImpl takes the shared timestamp,
 * metric, unit, description, entity, interval and instance. The constructor stores the value and
 * sets _uid by appending a FloatSample RDN to the entity's uid, and ToString shows only the value.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using System;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Stat
{
#pragma warning disable 1591

    #region FloatSampleImpl

    public class FloatSampleImpl :
        SampleImpl,
        EvteTo.VimAutomation.ViCore.Types.V1.Stat.FloatSample,
        EvteTo.VimAutomation.Client20.FloatSampleImpl,
        EvteTo.VimAutomation.Types.Sample,
        EvteTo.VimAutomation.Types.FloatSample,
        EvteTo.VimAutomation.Client20.SampleImpl
    {
        protected float _value;

        #region Constructors

        internal FloatSampleImpl(
            DateTime timestamp,
            string metricId,
            string unit,
            float value,
            string description,
            VIObject entity,
            int intervalSecs,
            string instance)
            : base(timestamp, metricId, unit, description, entity, intervalSecs, instance)
        {
            _value = value;
            // Joins metric id, instance and timestamp ticks with backslashes, so metric "cpu",
            // instance "0" and ticks 100 give "cpu\0\100"; two samples of one entity sharing all
            // three get the same uid, and a null entity throws when Uid is read.
            string rdnVal = $"{metricId}\\{instance}\\{timestamp.Ticks}";
            // Append FloatSample=metric\instance\ticks to VIObject uid
            _uid = DistinguishedName.AppendRdn(entity.Uid, "FloatSample", rdnVal);
        }

        #endregion

        #region Object overrides

        /// <summary>
        /// Uses float formatting under the current culture, with no unit or timestamp.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        #endregion

        #region Properties

        public float Value
        {
            get
            {
                return _value;
            }
        }

        #endregion

    }

    #endregion
}
