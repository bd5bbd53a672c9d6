/*
 * Describes welding positions for JSON, using PositionTypeClass, which carries an id, a title and
 * ASME, ASME/ISO and ISO labels.
 */
namespace DORRABEX.Database.Helpers
{
using Newtonsoft.Json;
using QuabeLix.Models;

public partial class WeldingPosition
{
	[JsonProperty("FilletType")]
	public PositionTypeClass FilletType { get; set; }

	[JsonProperty("VerticalProgression")]
	public WPSDescriptionClass VerticalProgression { get; set; }

	/// <summary>
	/// The JSON key WeldingPosition maps to a differently named property, because a C# member
	/// cannot share its enclosing class's name.
	/// </summary>
	[JsonProperty("WeldingPosition")]
	public PositionTypeClass WeldingPositionFilletType { get; set; }

	[JsonProperty("WeldingPositionGrooveType")]
	public PositionTypeClass WeldingPositionGrooveType { get; set; }
}
public partial class PositionTypeClass
{
    /// <summary>
    /// Id is a non-nullable long, so a missing value reads as 0.
    /// </summary>
    [JsonProperty("Id")]
    public long Id { get; set; }

    [JsonProperty("Title")]
    public string Title { get; set; }

    [JsonProperty("ASME")]
    public string Asme { get; set; }

    [JsonProperty("ASMEISO")]
    public string Asmeiso { get; set; }

    [JsonProperty("ISO")]
    public string Iso { get; set; }
}
}
