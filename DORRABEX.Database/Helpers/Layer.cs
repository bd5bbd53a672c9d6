/*
 * Describes one weld layer for JSON through Newtonsoft: position, process, layer type, filler
 * metal, and start/end ranges for current, voltage, travel speed, heat input and wire feed. Most
 * properties use NullValueHandling.Ignore, so a null is left out when serializing, and a JSON null
 * leaves the property at its current value when deserializing. Properties without that setting
 * follow the serializer's own null handling.
 */
namespace DORRABEX.Database.Helpers
{
using Newtonsoft.Json;
using QuabeLix.Models;

public partial class Layer
{
	[JsonProperty("WPSPosition", NullValueHandling = NullValueHandling.Ignore)]
	public string WPSPosition { get; set; }

	[JsonProperty("FillerMetalType", NullValueHandling = NullValueHandling.Ignore)]
	public string FillerMetalType { get; set; }

	[JsonProperty("WeldLayerProcess", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass WeldLayerProcess { get; set; }

	[JsonProperty("WPSLayerType", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass WpsLayerType { get; set; }

	/// <summary>
	/// Order is nullable, so a layer may have no position in a sequence.
	/// </summary>
	[JsonProperty("Order", NullValueHandling = NullValueHandling.Ignore)]
	public long? Order { get; set; }

	/// <summary>
	/// WeldLayerStart and WeldLayerEnd have no Ignore setting and are object, so a null is written
	/// out, and any JSON value can be read back.
	/// </summary>
	[JsonProperty("WeldLayerStart")]
	public object WeldLayerStart { get; set; }

	[JsonProperty("WeldLayerEnd")]
	public object WeldLayerEnd { get; set; }

	/// <summary>
	/// FillerMetalSpec has no attribute, so its JSON name is the property name and its null
	/// handling is the serializer default.
	/// </summary>
	public FillerMetalSpecClass FillerMetalSpec { get; set; }

	[JsonProperty("FillerMetalSize", NullValueHandling = NullValueHandling.Ignore)]
	public FillerMetalSizeClass FillerMetalSize { get; set; }

	[JsonProperty("FillerMetalSizeUnits", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass FillerMetalSizeUnits { get; set; }

	/// <summary>
	/// Each range is a nullable start/end pair; nothing checks that start is at most end or that
	/// both are given.
	/// </summary>
	[JsonProperty("CurrentRangeStart", NullValueHandling = NullValueHandling.Ignore)]
	public double? CurrentRangeStart { get; set; }

	[JsonProperty("CurrentRangeEnd", NullValueHandling = NullValueHandling.Ignore)]
	public double? CurrentRangeEnd { get; set; }

	/// <summary>
	/// Current and voltage units are plain strings, while travel, heat and wire-feed units are
	/// WPSDescriptionClass, so they are read and compared differently.
	/// </summary>
	[JsonProperty("CurrentRangeUnits", NullValueHandling = NullValueHandling.Ignore)]
	public string CurrentRangeUnits { get; set; }

	[JsonProperty("VoltageRangeStart", NullValueHandling = NullValueHandling.Ignore)]
	public double? VoltageRangeStart { get; set; }

	[JsonProperty("VoltageRangeEnd", NullValueHandling = NullValueHandling.Ignore)]
	public double? VoltageRangeEnd { get; set; }

	[JsonProperty("VoltageRangeUnits", NullValueHandling = NullValueHandling.Ignore)]
	public string VoltageRangeUnits { get; set; }

	[JsonProperty("TravelRangeStart", NullValueHandling = NullValueHandling.Ignore)]
	public double? TravelRangeStart { get; set; }

	[JsonProperty("TravelRangeEnd", NullValueHandling = NullValueHandling.Ignore)]
	public double? TravelRangeEnd { get; set; }

	[JsonProperty("TravelRangeUnits", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass TravelRangeUnits { get; set; }

	[JsonProperty("HeatRangeStart", NullValueHandling = NullValueHandling.Ignore)]
	public double? HeatRangeStart { get; set; }

	[JsonProperty("HeatRangeEnd", NullValueHandling = NullValueHandling.Ignore)]
	public double? HeatRangeEnd { get; set; }

	[JsonProperty("HeatRangeUnits", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass HeatRangeUnits { get; set; }

	/// <summary>
	/// The wire-feed bounds are long, unlike the double bounds of the other ranges.
	/// </summary>
	[JsonProperty("WireFeedStart", NullValueHandling = NullValueHandling.Ignore)]
	public long? WireFeedStart { get; set; }

	[JsonProperty("WireFeedEnd", NullValueHandling = NullValueHandling.Ignore)]
	public long? WireFeedEnd { get; set; }

	[JsonProperty("WireFeedUnits", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass WireFeedUnits { get; set; }
}
}
