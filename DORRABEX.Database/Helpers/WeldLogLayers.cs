/*
 * Describes one weld layer and its measurements. WeldLogLayer is the stored record, keyed by a
 * Guid, and holds job, procedure, consumable and setup fields, most of them as strings.
 * WeldLogLayerComplete extends it with arc statistics, timings and raw samples. It is marked
 * NotMapped, as is WeldLogRawData, so Entity Framework maps neither type. WeldLogPass and
 * WeldLogRawData link raw readings back to a layer through the same WeldLayerId.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DORRABEX.Database.Helpers
{
    public class WeldLogLayer
    {
        /// <summary>
        /// A public parameterless constructor lets a serializer create an instance and then fill
        /// its properties one by one.
        /// </summary>
        public WeldLogLayer() { }

        /// <summary>
        /// The Key attribute names this Guid as the primary key, and ScaffoldColumn(false) hides it
        /// from generated UI. A new instance holds Guid.Empty until a value is assigned.
        /// </summary>
        [Key, ScaffoldColumn(false)]
        public Guid WeldLayerId { get; set; }
        public string Site { get; set; }
        public int SiteId { get; set; }
        public string SetNumber { get; set; }
        public string SoftwareRevision { get; set; }
        public DateTime StartDate { get; set; }
        public string Project { get; set; }
        public string PartNumber { get; set; }
        public string WorkOrder { get; set; }
        public string DetailNumber { get; set; }
        public string DetailRevision { get; set; }
        /// <summary>
        /// Both are nullable, so a layer can exist before it is tied to a weld log or report, and
        /// null stays distinct from 0.
        /// </summary>
        public long? WeldLogId { get; set; }
        public long? ReportNumber { get; set; }
        [JsonProperty("SerialNumber")]
        public string SerialNumber { get; set; }

        public string ButtNumber { get; set; }

        public string WeldType { get; set; }
        public string WPSNumber { get; set; }
        public string WPSRevision { get; set; }
        public string Revision { get; set; }
        public string WPSLayerType { get; set; }
        public string PQRNumber { get; set; }
        public string PQRRevision { get; set; }
        public string Layer { get; set; }
        public string RunNumber { get; set; }
        public string WelderId { get; set; }
        public string WelderName { get; set; }
        public string Process { get; set; }
        public string WireType { get; set; }
        public string WireDiameter { get; set; }
        public string WireAWS { get; set; }
        public string WireLot { get; set; }
        public string WireSpec { get; set; }
        public string FNumber { get; set; }
        public string ANumber { get; set; }
        public string ConsumableInsert { get; set; }
        public string Filler { get; set; }
        public string FluxClassNumber { get; set; }
        public string FluxTradeName { get; set; }
        public string FluxSlag { get; set; }
        public string GTAWFlux { get; set; }
        public string GasShielding { get; set; }
        public string GasFlow { get; set; }
        public string GasTrailing { get; set; }
        public string GasBacking { get; set; }
        public string BackFlow { get; set; }

        /// <summary>
        /// Polarity appears three ways: free text here, an object with ASME and ISO forms, and an
        /// optional id. Nothing in this class keeps the three consistent.
        /// </summary>
        public string Polarity { get; set; }
        public PolarityType PolarityType { get; set; }
        public int? PolarityId { get; set; }
        /// <summary>
        /// Current, pipe and wall sizes, preheat and similar settings are all strings, so parsing
        /// and units are left to callers. The Units field holds unit text separately.
        /// </summary>
        public string Current { get; set; }
        public string PipeId { get; set; }
        public string WallThickness { get; set; }

        public string ChuckDiameter { get; set; }
        public string Position { get; set; }
        public string KFactor { get; set; }
        public string Preheat { get; set; }
        public string Units { get; set; }
        public string Side { get; set; }
        public string StartPosition { get; set; }
        public string EndPosition { get; set; }
        public string Backing { get; set; }
        public string FillerMetalSpecification { get; set; }
        public string FillerMetalDesignation { get; set; }
        public string FillerMetalClassification { get; set; }
        public string FillerMetalVariety { get; set; }
        public string FillerMetalGroup { get; set; }
        public string WeldDepositThickness { get; set; }
        public string Progression { get; set; }
        public string DirectRemoteVisualControl { get; set; }
        public string GTAWAutomaticVoltageControl { get; set; }
        public string AutomaticJointTracking { get; set; }
        public string SingleOrMultiplePassPerSide { get; set; }
        public string ShieldingGasFlux { get; set; }
        public string ConsumableType { get; set; }
        public string OxygenLevelPPM { get; set; }
        /// <summary>
        /// Complete is false on a new instance until a caller sets it.
        /// </summary>
        public bool Complete { get; set; }
    }

    /// <summary>
    /// Holds the same polarity in its ASME and ISO designations and has no key of its own.
    /// </summary>
    public class PolarityType
    {
        public string ASMEValue { get; set; }

        public string ISOValue { get; set; }
    }

    /// <summary>
    /// Pairs a layer id with a single raw pass string. NotMapped keeps this type out of the
    /// database model, while WeldLogPass below carries a whole list.
    /// </summary>
    [NotMapped]
    public class WeldLogRawData
    {
        public Guid WeldLayerId { get; set; }

        public string passData { get; set; }

    }

    /// <summary>
    /// Groups every raw string for one layer under its WeldLayerId. RawData has no initialiser
    /// here, so it is null until set, unlike the list in WeldLogLayerComplete.
    /// </summary>
    public class WeldLogPass
    {
        public Guid WeldLayerId { get; set; }
        public List<string> RawData { get; set; }
    }

    /// <summary>
    /// Adds results to a layer. These include Min/Avg/Max triples for two current, voltage,
    /// wire-feed and temperature channels, single travel-speed and gas-flow channels, totals, pulse
    /// figures and pre/post-weld dimensions. Because it inherits from WeldLogLayer, every base
    /// field comes with it, and an instance can be used wherever a WeldLogLayer is expected.
    /// </summary>
    [NotMapped]
    public class WeldLogLayerComplete : WeldLogLayer
    {
        /// <summary>
        /// EndDate, ArcStart and ArcEnd are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime EndDate { get; set; }
        public double Amps1Min { get; set; }
        public double Amps1Avg { get; set; }
        public double Amps1Max { get; set; }
        public double Volts1Min { get; set; }
        public double Volts1Avg { get; set; }
        public double Volts1Max { get; set; }
        public double Amps2Min { get; set; }
        public double Amps2Avg { get; set; }
        public double Amps2Max { get; set; }
        public double Volts2Min { get; set; }
        public double Volts2Avg { get; set; }
        public double Volts2Max { get; set; }
        public double WireFeed1Min { get; set; }
        public double WireFeed1Avg { get; set; }
        public double WireFeed1Max { get; set; }
        public double WireFeed2Min { get; set; }
        public double WireFeed2Avg { get; set; }
        public double WireFeed2Max { get; set; }
        public double TravelSpeed1Min { get; set; }
        public double TravelSpeed1Avg { get; set; }
        public double TravelSpeed1Max { get; set; }
        public double GasFlow1Min { get; set; }
        public double GasFlow1Avg { get; set; }
        public double GasFlow1Max { get; set; }
        public double Temp1Min { get; set; }
        public double Temp1Avg { get; set; }
        public double Temp1Max { get; set; }
        public double Temp2Min { get; set; }
        public double Temp2Avg { get; set; }
        public double Temp2Max { get; set; }
        public double PowerMin { get; set; }
        public double PowerAvg { get; set; }
        public double PowerMax { get; set; }
        public double HeatAverage { get; set; }
        public double GasConsumed { get; set; }
        public double WireConsumed { get; set; }
        public double Energy { get; set; }
        public double Interpass { get; set; }
        public double SlopeIn { get; set; }
        public double SlopeOut { get; set; }
        public double ArcTime { get; set; }
        public double Rol { get; set; }
        public double Travel { get; set; }
        public DateTime ArcStart { get; set; }
        public DateTime ArcEnd { get; set; }
        /// <summary>
        /// Both durations are TimeSpan values that default to zero. Nothing in this class derives
        /// them from the start and end dates.
        /// </summary>
        public TimeSpan CycleDuration { get; set; }
        public TimeSpan ElapsedDuration { get; set; }
        public double PulsedAmpsPeak { get; set; }
        public double PulsedAmpsPeakAvg { get; set; }
        public double PulsedAmpsAvg { get; set; }
        public double PulsedAmpsBackground { get; set; }
        public double PulsedAmpsBackgroundAvg { get; set; }
        public double PulsedAmpsPulseWidthPeak { get; set; }
        public double PulsedAmpsPulseWidthBackground { get; set; }
        public double PulsedVoltsPeak { get; set; }
        public double PulsedVoltsPeakAvg { get; set; }
        public double PulsedVoltsAvg { get; set; }
        public double PulsedVoltsBackground { get; set; }
        public double PulsedVoltsBackgroundAvg { get; set; }
        public double PulsedVoltsPulseWidthPeak { get; set; }
        public double PulsedVoltsPulseWidthBackground { get; set; }
        public double PulseFrequency { get; set; }
        public double InstantEnergy { get; set; }
        public double InstantHeat { get; set; }
        public double PulseArcTime { get; set; }
        public double PreWeldDiameter { get; set; }
        public double PostWeldDiameter { get; set; }
        public double PreWeldHeight { get; set; }
        public double PostWeldHeight { get; set; }
        public List<string> RawData { get; set; }
        public string HeatResult { get; set; }


        /// <summary>
        /// The constructor fills RawData with an empty list, so a new instance can take samples
        /// through Add without a null check.
        /// </summary>
        public WeldLogLayerComplete()
        {
            RawData = new List<string>();
        }
    }
}
