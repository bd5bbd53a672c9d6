/*
 * Describes the qualified thickness ranges for fillet, groove and overlay welds, and the matching
 * diameter ranges, with a unit for each, for Newtonsoft JSON. The groove and fillet bounds are
 * object and have no Ignore setting, so nulls are written out and any JSON value is accepted. The
 * overlay bounds are nullable long and skip nulls.
 */
namespace DORRABEX.Database.Helpers
{
using Newtonsoft.Json;
using QuabeLix.Models;

public partial class ThicknessRange
{
	[JsonProperty("FilletType", NullValueHandling = NullValueHandling.Ignore)]
	public string FilletType { get; set; }

	[JsonProperty("GrooveType", NullValueHandling = NullValueHandling.Ignore)]
	public string GrooveType { get; set; }

	[JsonProperty("OverlayType", NullValueHandling = NullValueHandling.Ignore)]
	public string OverlayType { get; set; }

	/// <summary>
	/// ThicknessMetalType and every units member share the WPSDescriptionClass type.
	/// </summary>
	[JsonProperty("ThicknessMetalType", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass ThicknessMetalType { get; set; }

	[JsonProperty("GrooveMin")]
	public object GrooveMin { get; set; }

	[JsonProperty("GrooveMax")]
	public object GrooveMax { get; set; }

	[JsonProperty("GrooveUnits", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass GrooveUnits { get; set; }

	[JsonProperty("FilletMin")]
	public object FilletMin { get; set; }

	[JsonProperty("FilletMax")]
	public object FilletMax { get; set; }

	[JsonProperty("FilletUnits", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass FilletUnits { get; set; }

	/// <summary>
	/// The overlay bounds are integers, so they cannot hold a fractional thickness the way the
	/// object bounds can.
	/// </summary>
	[JsonProperty("OverlayMin", NullValueHandling = NullValueHandling.Ignore)]
	public long? OverlayMin { get; set; }

	[JsonProperty("OverlayMax", NullValueHandling = NullValueHandling.Ignore)]
	public long? OverlayMax { get; set; }

	[JsonProperty("OverlayUnits", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass OverlayUnits { get; set; }

	/// <summary>
	/// None of the diameter members has an attribute, so their JSON names are the property names
	/// and their null handling is the serializer default.
	/// </summary>
	public object GrooveDiameterMin { get; set; }
	public object GrooveDiameterMax { get; set; }

	public WPSDescriptionClass GrooveDiameterUnits { get; set; }

	public object FilletDiameterMin { get; set; }

	public object FilletDiameterMax { get; set; }

	public WPSDescriptionClass FilletDiameterUnits { get; set; }

	public object OverlayDiameterMin { get; set; }

	public object OverlayDiameterMax { get; set; }

	public WPSDescriptionClass OverlayDiameterUnits { get; set; }

	/// <summary>
	/// Notes has no Ignore setting, so a null note is still written.
	/// </summary>
	[JsonProperty("Notes")]
	public string Notes { get; set; }
}
}
