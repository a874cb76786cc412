/*
 * Carries per-channel monitoring percentages as serializable data-contract objects.
 * MonitoringPercentage keeps a float Value together with display text that is built once in its
 * constructor; -1 stands for no value and yields empty text. MonitoringPercentageEntity builds
 * eleven such percentages, one per review channel, from raw floats plus a capping flag. Clone
 * rebuilds a new entity from those floats, and Empty produces an entity with every percentage at
 * -1.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Simple container for monitoring percentages
    /// </summary>
    [DataContract]
    [Serializable]
    public class MonitoringPercentage
    {
        [DataMember]
        public float Value { get; set; }

        /// <summary>
        /// StringValue is computed only in the constructor, so setting Value later does not update
        /// it. Data-contract deserialization does not run constructors, so after deserialization
        /// both values come straight from the stream.
        /// </summary>
        [DataMember]
        public string StringValue { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public MonitoringPercentage(float value)
        {
            Value = value;
            // -1 marks an unset percentage and gets an empty StringValue, while Value still holds
            // -1. Every other value, 0 included, is formatted with float.ToString(), which follows
            // the current culture, so 12.5 may show as "12.5" or as "12,5".
            if (value == -1)
            {
                StringValue = string.Empty;
            }
            else
            {
                StringValue = value.ToString();
            }
            
        }
    }

    // <summary>
    // Monitoring percentages
    // </summary>
    [Serializable]
    [DataContract]
    public class MonitoringPercentageEntity : ICloneable
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public MonitoringPercentageEntity(float reviewBloomberg, float reviewExchExtIn,
                                         float reviewExchExtOut, float reviewExchInternal,
                                         float reviewFaxExtIn, float reviewFaxExtOut,
                                         float reviewFaxInternal, float reviewIM,
                                         float reviewLotusExtIn, float reviewLotusExtOut,
                                         float reviewLotusInternal, 
                                         bool isCappingDisabled)
        {
            ReviewBloomberg = new MonitoringPercentage(reviewBloomberg);
            ReviewExchExtIn = new MonitoringPercentage(reviewExchExtIn);
            ReviewExchExtOut = new MonitoringPercentage(reviewExchExtOut);
            ReviewExchInternal = new MonitoringPercentage(reviewExchInternal);
            ReviewFaxExtIn = new MonitoringPercentage(reviewFaxExtIn);
            ReviewFaxExtOut = new MonitoringPercentage(reviewFaxExtOut);
            ReviewFaxInternal = new MonitoringPercentage(reviewFaxInternal);
            ReviewIM = new MonitoringPercentage(reviewIM);
            ReviewLotusExtIn = new MonitoringPercentage(reviewLotusExtIn);
            ReviewLotusExtOut = new MonitoringPercentage(reviewLotusExtOut);
            ReviewLotusInternal = new MonitoringPercentage(reviewLotusInternal);
            IsCappingDisabled = isCappingDisabled;
        }

        [DataMember]
        public MonitoringPercentage ReviewBloomberg { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewExchExtIn { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewExchExtOut { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewExchInternal { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewFaxExtIn { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewFaxExtOut { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewFaxInternal { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewIM { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewLotusExtIn { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewLotusExtOut { get; set; }

        [DataMember]
        public MonitoringPercentage ReviewLotusInternal { get; set; }

        [DataMember]
        public bool IsCappingDisabled { get; set; }

        /// <summary>
        /// Implementation of IClonable.Clone() the copies all members from the current instance to 
        /// the new cloned instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Rebuilds the entity from each Value instead of copying the MonitoringPercentage
            // objects, so the clone owns new instances and each StringValue is recomputed; a
            // StringValue set by hand is not carried over. Every Review property must be non-null
            // here, since .Value is read from each one.
            MonitoringPercentageEntity entity = new MonitoringPercentageEntity(ReviewBloomberg.Value, ReviewExchExtIn.Value,
                                         ReviewExchExtOut.Value, ReviewExchInternal.Value,
                                         ReviewFaxExtIn.Value, ReviewFaxExtOut.Value,
                                         ReviewFaxInternal.Value, ReviewIM.Value,
                                         ReviewLotusExtIn.Value, ReviewLotusExtOut.Value,
                                         ReviewLotusInternal.Value,IsCappingDisabled);

            return entity;
        }


        /// <summary>
        /// Returns a new instance on every read, with all eleven percentages at -1 (empty text) and
        /// IsCappingDisabled false, so a caller may change it without affecting anyone else.
        /// </summary>
        public static MonitoringPercentageEntity Empty
        {
            get
            {
                return new MonitoringPercentageEntity(-1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, false);
            }
        }
    }
}
