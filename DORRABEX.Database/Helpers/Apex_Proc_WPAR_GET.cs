/*
 * Plain property classes with no behavior that together describe a welding run record and the
 * procedure data attached to it. None of them carries a JSON attribute, so JSON keys follow the C#
 * property names. The classes nest. Filler metal and gas details hold description objects. A run
 * points at a weld layer and a welding position. A weld layer points at its weld, which holds a
 * list of layers and a WpsFull. Int and double properties default to zero, so only the nullable
 * ones can tell an absent value from a real zero.
 */
using System;
using System.Collections.Generic;

namespace DORRABEX.Database.Helpers
{
    public class WPARBaseMaterialCharacteristics
    {
        public string TradeName { get; set; }
        public string ThicknessRange { get; set; }
        public string Certificate { get; set; }
    }

    public class WPARDimension
    {
        public string DimOD { get; set; }
        public string DimID { get; set; }
        public string DimT { get; set; }
        public string DimA { get; set; }
        public string DimB { get; set; }
        public string DimC { get; set; }
        /// <summary>
        /// Order is a plain int that starts at 0, so an unset order looks the same as one set to 0.
        /// The same holds for Order on the other classes in this file.
        /// </summary>
        public int Order { get; set; }

    }

    public class WPAREquipment
    {
        public string ALX { get; set; }
        public string DepthGauge { get; set; }
        public string Other { get; set; }
        public string PowerSupply { get; set; }
        public string ContactThermocouple { get; set; }
        public string NozzleDiameter { get; set; }

    }

    public class WPARMeta
    {
        public string WeldThickness { get; set; }
        public string WeldLeg { get; set; }
        public string WelderName { get; set; }
        public string WelderNo { get; set; }
        public string Stamp { get; set; }
        public string Remarks { get; set; }

    }

    public class WPAROtherInfo
    {
        public string JointId { get; set; }
        public string WeldingProcess { get; set; }
        public string Position { get; set; }

    }

    public class WPARQualification
    {
        public string Welder { get; set; }
        public string Operator { get; set; }
        public string Procedure { get; set; }

    }

    public class WPARPartInfo
    {
        public string PartNumber { get; set; }
        public string WorkOrder { get; set; }
        public string QNNumber { get; set; }

    }

    public class WPARWelding
    {
        public string Initial { get; set; }
        public string Interpass { get; set; }
        public string Stringer { get; set; }
        public string Weave { get; set; }
        public string StringerWidth { get; set; }
        public string WeaveWidth { get; set; }
        public string Backing { get; set; }
        public string BackingMaterial { get; set; }
        public string TungstonElectrode { get; set; }
        public string Diameter { get; set; }
        public string TransferMode { get; set; }

    }

    /// <summary>
    /// Pairs a WPAR number with one PQR number. Its Order is an int, while PqrNumber in the WPS
    /// classes keeps Order as a nullable long, so copying between them needs a conversion and a
    /// null check.
    /// </summary>
    public class WPARPQRNumber
    {
        public string WPARNumber { get; set; }
        public string Number { get; set; }
        public int Order { get; set; }

    }

    public class WPARBaseMaterial
    {
        public string Type { get; set; }
        public string Grade { get; set; }
        public string CertificateHeat { get; set; }
        public string CeqPcm { get; set; }
        public int Order { get; set; }

    }

    public class WPARFillerMetal
    {
        public string CertificateHeat { get; set; }
        public string Diameter { get; set; }
        public int Order { get; set; }
        public string FillerMetalType { get; set; }
        /// <summary>
        /// Holds a WPARDescriptionClass rather than a string, so readers must check the object for
        /// null before using Number, Description or FriendlyName.
        /// </summary>
        public WPARDescriptionClass AWSClass { get; set; }
        public string Manufacture { get; set; }

    }

    public class WPARDescriptionClass
    {
        public string Number { get; set; }
        public string Description { get; set; }
        public string FriendlyName { get; set; }
        /// <summary>
        /// Lower-case order is written to JSON as order. Newtonsoft matches names
        /// case-insensitively when reading, so an Order key still fills it.
        /// </summary>
        public int order { get; set; }
    }

    /// <summary>
    /// Has the same members as GasUsage in the WPS classes, except that FlowrateUnits and GasUse
    /// use WPARDescriptionClass, which has no ISOValue or ASMEValue. Copying between the two means
    /// mapping those objects field by field.
    /// </summary>
    public class WPARGasDetail
    {
        public string Composition { get; set; }
        public WPARDescriptionClass FlowrateUnits { get; set; }
        public string Certificate { get; set; }
        public int Order { get; set; }
        public string GasType { get; set; }
        public WPARDescriptionClass GasUse { get; set; }
        public GasBuilder GasBuilders { get; set; }

        public float FlowRateMin { get; set; }

        public float FlowRateMax { get; set; }
    }

    /// <summary>
    /// GasBuilders holds a single GasBuilder despite the plural name. Active is a plain bool, so an
    /// unset builder reads as inactive.
    /// </summary>
    public class GasBuilder
    {
        public string ASMEClassification { get; set; }
        public string ISOClassification { get; set; }
        public string GasName { get; set; }
        public bool Active { get; set; }
    }

    /// <summary>
    /// The measured values of one run are plain doubles, so a missing reading appears as 0. Only
    /// LayerId and PPM can be null.
    /// </summary>
    public class WPARRun
    {
        public int RunId { get; set; }
        public string Layer { get; set; }
        public int? LayerId { get; set; }
        public string SynergicLine { get; set; }
        public double DiameterConsumable { get; set; }
        public string WeldingProcess { get; set; }
        public string Polarity { get; set; }
        /// <summary>
        /// Current and voltage each come as min, average and max, but nothing here keeps Min ≤ Avg
        /// ≤ Max.
        /// </summary>
        public double CurrentMin { get; set; }
        public double CurrentAvg { get; set; }
        public double CurrentMax { get; set; }
        public double VoltsMin { get; set; }
        public double VoltsAvg { get; set; }
        public double VoltsMax { get; set; }
        public double Time { get; set; }
        public string TimeUnits { get; set; }
        public double Length { get; set; }
        public double TravelSpeed { get; set; }
        public double Temperature { get; set; }
        public double WeldDepth { get; set; }
        public string WeldingPosition { get; set; }
        public double? PPM { get; set; }
        public double WireSpeed { get; set; }
        public double Power { get; set; }
        public double HeatInput { get; set; }
        public string Process { get; set; }
        /// <summary>
        /// Position and WPSLayer attach structured WPS data to the run, next to text fields such as
        /// WeldingPosition, Process and PolarityType. Nothing here keeps the two forms in step.
        /// </summary>
        public WPSWeldingPosition Position { get; set; }
        public WPSWeldLayer WPSLayer { get; set; }
        public string PolarityType { get; set; }
    }

    public class FillerMetalSizeClass
    {
        public string Metric { get; set; }
        public string Imperial { get; set; }
    }

    /// <summary>
    /// Each numeric range is a nullable Start/End pair with a separate units object, so null marks
    /// an unset bound. String fields such as CurrentRange and VoltRange are stored on their own and
    /// are not derived from the numbers.
    /// </summary>
    public class WPSWeldLayer
    {
        public int? PQRId { get; set; }
        public int Order { get; set; }
        public int? WeldLayerStart { get; set; }
        public int? WeldLayerEnd { get; set; }
        public int? WeldLayerProcessId { get; set; }
        public FillerMetalSizeClass FillerMetalSize { get; set; }
        public WPSDescriptionClass ModeOfTransfer { get; set; }
        public WPSDescriptionClass PolarityType { get; set; }
        public WPSDescriptionClass FillerMetalSizeUnits { get; set; }
        public double? CurrentRangeStart { get; set; }
        public double? CurrentRangeEnd { get; set; }
        public WPSDescriptionClass CurrentRangeUnits { get; set; }
        public double? VoltageRangeStart { get; set; }
        public double? VoltageRangeEnd { get; set; }
        public WPSDescriptionClass VoltageRangeUnits { get; set; }
        public double? TravelRangeStart { get; set; }
        public double? TravelRangeEnd { get; set; }
        public WPSDescriptionClass TravelRangeUnits { get; set; }
        public double? HeatRangeStart { get; set; }
        public double? HeatRangeEnd { get; set; }
        public WPSDescriptionClass HeatRangeUnits { get; set; }
        public double? WireFeedStart { get; set; }
        public double? WireFeedEnd { get; set; }
        public string FrequencyAC { get; set; }
        public string PeakCurrent { get; set; }
        public string BackgroundCurrent { get; set; }
        public string PulsFrequency { get; set; }
        public string Balance { get; set; }
        public double? MODLengthStart { get; set; }
        public double? MODLengthEnd { get; set; }
        public double? MODTimeStart { get; set; }
        public double? MODTimeEnd { get; set; }
        public double? MODTravelStart { get; set; }
        public double? MODTravelEnd { get; set; }
        public string LayerString { get; set; }
        public string PassNo { get; set; }
        public string CurrentRange { get; set; }
        public string VoltRange { get; set; }
        public string TravelSpeedRange { get; set; }
        public string HeatRange { get; set; }
        public string TravelRange { get; set; }
        public WPSDescriptionClass WireFeedUnits { get; set; }
        /// <summary>
        /// Back reference to the owning weld. When Weld.Layers also contains this layer, the object
        /// graph loops, and Newtonsoft's default reference-loop handling raises an error when it
        /// serializes the graph.
        /// </summary>
        public WPSWeld Weld { get; set; }
        public string WPSLayerType { get; set; }
        public string WeldLayerProcess { get; set; }
        public string BeadType { get; set; }

    }

    /// <summary>
    /// Groups the layers of one weld under an Order and a text Position, and carries the WpsFull it
    /// belongs to. Layers is null until assigned, so check it before iterating.
    /// </summary>
    public class WPSWeld
    {
        public int Order { get; set; }
        public WpsFull WPS { get; set; }
        public List<WPSWeldLayer> Layers { get; set; }
        public string Position { get; set; }
    }

    public class WPSWeldingPosition
    {
        /// <summary>
        /// Only the groove type id is nullable. FilletTypeId and VerticalProgressionId read 0 when
        /// absent, and they sit alongside the text names of the same three choices.
        /// </summary>
        public int? WeldingPositionGrooveTypeId { get; set; }
        public int FilletTypeId { get; set; }
        public int VerticalProgressionId { get; set; }
        public string WeldingPositionGrooveType { get; set; }
        public string FilletType { get; set; }
        public string VerticalProgression { get; set; }
        public WeldingPosition WeldingPosition { get; set; }
    }
}
