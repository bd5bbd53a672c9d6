/*
 * Describes a weld joint for Newtonsoft JSON: backing material and type, design type, details,
 * notes and a detail image name. Some members skip nulls, some always write them, and some have no
 * attribute.
 */
namespace DORRABEX.Database.Helpers
{
using Newtonsoft.Json;
using QuabeLix.Models;

public partial class WeldJoint
{
	[JsonProperty("JointBackingMaterial", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass JointBackingMaterial { get; set; }

	[JsonProperty("JointBackingType", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass JointBackingType { get; set; }

	[JsonProperty("JointDesignType", NullValueHandling = NullValueHandling.Ignore)]
	public WPSDescriptionClass JointDesignType { get; set; }

	/// <summary>
	/// JointDetails, a description, is a separate member from the JointDetail string below. It has
	/// no attribute, so its JSON name is the property name.
	/// </summary>
	public WPSDescriptionClass JointDetails { get; set; }

	/// <summary>
	/// JointNotes and JointDetail have no Ignore setting, so their nulls are written.
	/// </summary>
	[JsonProperty("JointNotes")]
	public string JointNotes { get; set; }

	[JsonProperty("JointDetail")]
	public string JointDetail { get; set; }

	/// <summary>
	/// JointDesign is a plain string next to JointDesignType and has no attribute.
	/// </summary>
	public string JointDesign { get; set; }

	[JsonProperty("JointDetailImageName", NullValueHandling = NullValueHandling.Ignore)]
	public string JointDetailImageName { get; set; }
}
}
