/*
 * Defines the shape of a full welding procedure specification as it is read from and written to
 * JSON with Newtonsoft.Json. WpsFull is the root and holds lists of electrical characteristics,
 * filler metals, gas usages, PQR numbers, process types, techniques, positions and joints.
 * Technique in turn holds Weld arrays with their layers. Most properties carry a JsonProperty
 * attribute that fixes the JSON key apart from the C# name. Many also set
 * NullValueHandling.Ignore, which leaves out null members when writing and skips null values when
 * reading, so the property keeps its current value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DORRABEX.Database.Helpers
{
    /// <summary>
    /// Root of the WPS graph. Renaming a property here does not change its JSON key, because the
    /// attribute names the key; for example, WpsNumber is always written as WPSNumber.
    /// </summary>
    public class WpsFull
    {
        [JsonProperty("ElectricalCharacteristics", NullValueHandling = NullValueHandling.Ignore)]
        public List<ElectricalCharacteristic> ElectricalCharacteristics { get; set; }

        [JsonProperty("FillerMetals", NullValueHandling = NullValueHandling.Ignore)]
        public List<FillerMetals> FillerMetals { get; set; }

        [JsonProperty("GasUsages", NullValueHandling = NullValueHandling.Ignore)]
        public List<GasUsage> GasUsages { get; set; }

        [JsonProperty("PQRNumbers", NullValueHandling = NullValueHandling.Ignore)]
        public List<PqrNumber> PqrNumbers { get; set; }

        [JsonProperty("ProcessTypes", NullValueHandling = NullValueHandling.Ignore)]
        public List<ProcessType> ProcessTypes { get; set; }

        /// <summary>
        /// WeldTypeId and SiteId are plain ints, so the ignore-null setting never omits them. An
        /// unset value is written as 0, and a JSON null leaves the current value in place.
        /// </summary>
        [JsonProperty("WeldTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public int WeldTypeId { get; set; }

        [JsonProperty("SiteId", NullValueHandling = NullValueHandling.Ignore)]
        public int SiteId { get; set; }

        /// <summary>
        /// Site is a nested object kept next to SiteId, and nothing here makes the two agree.
        /// </summary>
        [JsonProperty("Site", NullValueHandling = NullValueHandling.Ignore)]
        public Site Site { get; set; }

        [JsonProperty("Techniques", NullValueHandling = NullValueHandling.Ignore)]
        public List<Technique> Techniques { get; set; }

        [JsonProperty("WeldingPositions", NullValueHandling = NullValueHandling.Ignore)]
        public List<WeldingPosition> WeldingPositions { get; set; }

        [JsonProperty("WeldJoints", NullValueHandling = NullValueHandling.Ignore)]
        public List<WeldJoint> WeldJoints { get; set; }

        [JsonProperty("WeldType", NullValueHandling = NullValueHandling.Ignore)]
        public WeldType WeldType { get; set; }

        [JsonProperty("WPSNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string WpsNumber { get; set; }

        [JsonProperty("WPSRevision", NullValueHandling = NullValueHandling.Ignore)]
        public string WpsRevision { get; set; }

        [JsonProperty("PQRNumberNotes", NullValueHandling = NullValueHandling.Ignore)]
        public string PqrNumberNotes { get; set; }

        [JsonProperty("Code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("GasNotes", NullValueHandling = NullValueHandling.Ignore)]
        public string GasNotes { get; set; }

        /// <summary>
        /// The date fields are nullable DateTimeOffset, so JSON without them leaves null rather
        /// than a default date.
        /// </summary>
        [JsonProperty("Date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? Date { get; set; }

        [JsonProperty("Status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("DateUpdated", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? DateUpdated { get; set; }
        /// <summary>
        /// Id has no attribute, so it is keyed by its own name. Being an int, it is always written.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// The four PNo fields are typed object with no null handling, so they accept any JSON value
    /// and are written as null when unset. Newtonsoft fills an object-typed property with a
    /// primitive for scalars and a JToken for objects or arrays, so reading code must test the
    /// type.
    /// </summary>
    public class BaseMetal
    {
        [JsonProperty("BaseMetalFromPNo")]
        public object BaseMetalFromPNo { get; set; }

        [JsonProperty("BaseMetalFromGroupPNo")]
        public object BaseMetalFromGroupPNo { get; set; }

        [JsonProperty("BaseMetalToPNo")]
        public object BaseMetalToPNo { get; set; }

        [JsonProperty("BaseMetalToGroupPNo")]
        public object BaseMetalToGroupPNo { get; set; }

        [JsonProperty("BaseMetalSpecs", NullValueHandling = NullValueHandling.Ignore)]
        public string BaseMetalSpecs { get; set; }
    }

    /// <summary>
    /// Each lookup here is a WPSDescriptionClass, and the attributes set no null handling, so nulls
    /// are written out. Consumable1, Consumable2 and AWSClassString have no attribute and are keyed
    /// by their C# names.
    /// </summary>
    public class FillerMetals
    {
        [JsonProperty("AWSClass")]
        public WPSDescriptionClass AwsClass { get; set; }

        [JsonProperty("ConsumableInsert")]
        public WPSDescriptionClass ConsumableInsert { get; set; }

        public WPSDescriptionClass Consumable1 { get; set; }
        public WPSDescriptionClass Consumable2 { get; set; }

        [JsonProperty("ElectrodeFluxClass")]
        public WPSDescriptionClass ElectrodeFluxClass { get; set; }

        [JsonProperty("FluxRecrushedSlag")]
        public WPSDescriptionClass FluxRecrushedSlag { get; set; }

        [JsonProperty("FluxTradeName")]
        public WPSDescriptionClass FluxTradeName { get; set; }

        [JsonProperty("GTAWFlux")]
        public WPSDescriptionClass GtawFlux { get; set; }

        [JsonProperty("Manufacture")]
        public WPSDescriptionClass Manufacture { get; set; }

        [JsonProperty("SFASpec")]
        public WPSDescriptionClass SfaSpec { get; set; }

        [JsonProperty("SupplementalFiller")]
        public WPSDescriptionClass SupplementalFiller { get; set; }

        [JsonProperty("SupplementalPowder")]
        public WPSDescriptionClass SupplementalPowder { get; set; }

        /// <summary>
        /// A text field kept next to the AwsClass object. The two are separate, and nothing here
        /// keeps them in step.
        /// </summary>
        public string AWSClassString { get; set; }
        [JsonProperty("FNo")]
        public string FNo { get; set; }

        [JsonProperty("ANo")]
        public string ANo { get; set; }

        [JsonProperty("Notes")]
        public string Notes { get; set; }
    }

    /// <summary>
    /// Holds a description with FNo and ANo strings. Active is a plain bool, so it is false when
    /// the JSON omits it.
    /// </summary>
    public class SfaSpec
    {
        [JsonProperty("Description")]
        public string Description { get; set; }

        [JsonProperty("FNo")]
        public string FNo { get; set; }

        [JsonProperty("ANo")]
        public string ANo { get; set; }

        [JsonProperty("Active")]
        public bool Active { get; set; }
    }

    /// <summary>
    /// Common lookup shape used by many classes here: a number and description, optional ISO and
    /// ASME values, and a friendly name. The lower-case order is written as order, and reading
    /// matches it case-insensitively.
    /// </summary>
    public class WPSDescriptionClass
    {
        public string ISOValue { get; set; }
        public string ASMEValue { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string FriendlyName { get; set; }
        public int order { get; set; }
    }

    /// <summary>
    /// CurrentId and PolarityTypeId are nullable ints held alongside the CurrentType and
    /// PolarityType objects, and nothing here ties an id to its object. Pulsing currents, electrode
    /// size and HeatInputMax are plain strings, not numbers.
    /// </summary>
    public class ElectricalCharacteristic
    {
        public WPSDescriptionClass CurrentType { get; set; }
        public int? CurrentId { get; set; }
        public int? PolarityTypeId { get; set; }
        public WPSDescriptionClass HeatInputUnits { get; set; }
        public WPSDescriptionClass ModeOfTransferType { get; set; }
        public PolarityType PolarityType { get; set; }
        public WPSDescriptionClass TungstenElectrodeType { get; set; }
        public WPSDescriptionClass TungstenElectrodeType2 { get; set; }
        public WPSDescriptionClass WirefeedSpeedUnits { get; set; }
        public string PulsingCurrentGtawPeak { get; set; }
        public string PulsingCurrentGtawBackground { get; set; }
        public string TungstenElectrodeSize { get; set; }
        public string HeatInputMax { get; set; }
    }

    /// <summary>
    /// Has the same members as WPARGasDetail but uses WPSDescriptionClass lookups. With no JSON
    /// attributes it is keyed by C# names, and the float flow rates default to 0.
    /// </summary>
    public class GasUsage
    {
        public string Composition { get; set; }
        public WPSDescriptionClass FlowrateUnits { get; set; }
        public string Certificate { get; set; }
        public int Order { get; set; }
        public string GasType { get; set; }
        public WPSDescriptionClass GasUse { get; set; }
        public GasBuilder GasBuilders { get; set; }
        public float FlowRateMin { get; set; }
        public float FlowRateMax { get; set; }
    }

    /// <summary>
    /// One gas in a mix. Percent is a nullable long, so it holds whole numbers only and is left out
    /// when null.
    /// </summary>
    public class Gas
    {
        [JsonProperty("GasType", NullValueHandling = NullValueHandling.Ignore)]
        public string GasType { get; set; }

        [JsonProperty("Percent", NullValueHandling = NullValueHandling.Ignore)]
        public long? Percent { get; set; }
    }

    /// <summary>
    /// A name and value pair of strings, each omitted from the JSON when null.
    /// </summary>
    public class MiscValue
    {
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("Value", NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
    }

    /// <summary>
    /// Unlike TimeRangeMin, TimeRangeMax is typed object with no null handling. It is written as
    /// null when unset and may arrive as any JSON value.
    /// </summary>
    public class PostWeldHeatTreatment
    {
        [JsonProperty("TempRangeMin", NullValueHandling = NullValueHandling.Ignore)]
        public long? TempRangeMin { get; set; }

        [JsonProperty("TempRangeMax", NullValueHandling = NullValueHandling.Ignore)]
        public long? TempRangeMax { get; set; }

        [JsonProperty("TempRangeUnits", NullValueHandling = NullValueHandling.Ignore)]
        public string TempRangeUnits { get; set; }

        [JsonProperty("TimeRangeMin", NullValueHandling = NullValueHandling.Ignore)]
        public long? TimeRangeMin { get; set; }

        [JsonProperty("TimeRangeMax")]
        public object TimeRangeMax { get; set; }

        [JsonProperty("TimeRangeUnits", NullValueHandling = NullValueHandling.Ignore)]
        public string TimeRangeUnits { get; set; }
    }

    /// <summary>
    /// Order here is a nullable long, while WPARPQRNumber uses an int, so values copied across need
    /// an explicit conversion and a null check.
    /// </summary>
    public class PqrNumber
    {
        [JsonProperty("Number", NullValueHandling = NullValueHandling.Ignore)]
        public string Number { get; set; }

        [JsonProperty("Order", NullValueHandling = NullValueHandling.Ignore)]
        public long? Order { get; set; }
        
    }

    /// <summary>
    /// Temperatures are nullable longs with their units as separate lookup objects. No check here
    /// relates PreheatTempMin to InterpassTempMax.
    /// </summary>
    public class PreheatOption
    {
        [JsonProperty("PreheatTempMin", NullValueHandling = NullValueHandling.Ignore)]
        public long? PreheatTempMin { get; set; }

        [JsonProperty("PreheatTempUnits", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass PreheatTempUnits { get; set; }

        [JsonProperty("InterpassTempMax", NullValueHandling = NullValueHandling.Ignore)]
        public long? InterpassTempMax { get; set; }

        [JsonProperty("InterpassTempUnits", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass InterpassTempUnits { get; set; }

        [JsonProperty("PreheatMaintenance", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass PreheatMaintenance { get; set; }
    }

    public class ProcessType
    {
        [JsonProperty("WeldLayerProcess", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass WeldLayerProcess { get; set; }

        [JsonProperty("Order", NullValueHandling = NullValueHandling.Ignore)]
        public long? Order { get; set; }
    }

    /// <summary>
    /// Active is a nullable bool here, so an omitted flag stays null rather than false.
    /// </summary>
    public class Site
    {
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("Location", NullValueHandling = NullValueHandling.Ignore)]
        public string Location { get; set; }

        [JsonProperty("Active", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Active { get; set; }

        [JsonProperty("Address", NullValueHandling = NullValueHandling.Ignore)]
        public string Address { get; set; }
    }

    /// <summary>
    /// Welds is an array rather than a List, so items cannot be added in place. A missing Welds key
    /// leaves it null.
    /// </summary>
    public class Technique
    {
        [JsonProperty("BeadType", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass BeadType { get; set; }

        [JsonProperty("GoughingMethod", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass GoughingMethod { get; set; }

        [JsonProperty("MagneticPuddleControlType", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass MagneticPuddleControlType { get; set; }

        [JsonProperty("PeeningType", NullValueHandling = NullValueHandling.Ignore)]
        public WPSDescriptionClass PeeningType { get; set; }

        [JsonProperty("Welds", NullValueHandling = NullValueHandling.Ignore)]
        public Weld[] Welds { get; set; }

        [JsonProperty("InitialCleaning", NullValueHandling = NullValueHandling.Ignore)]
        public string InitialCleaning { get; set; }

        [JsonProperty("InterpassCleaning", NullValueHandling = NullValueHandling.Ignore)]
        public string InterpassCleaning { get; set; }
    }

    /// <summary>
    /// Order is a nullable long. GrooveType and FilletType have no attribute, so they use their C#
    /// names and are written even when null.
    /// </summary>
    public class Weld
    {
        [JsonProperty("Layers", NullValueHandling = NullValueHandling.Ignore)]
        public List<Layer> Layers { get; set; }

        [JsonProperty("Order", NullValueHandling = NullValueHandling.Ignore)]
        public long? Order { get; set; }

        [JsonProperty("Position", NullValueHandling = NullValueHandling.Ignore)]
        public string Position { get; set; }
        public WPSDescriptionClass GrooveType { get; set; }
        public WPSDescriptionClass FilletType { get; set; }
    }

    public class FillerMetalSpecClass
    {
        public string AWSClassification { get; set; }
        public string UNSNumber { get; set; }
    }
}
