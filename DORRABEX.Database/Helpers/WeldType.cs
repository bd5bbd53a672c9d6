/*
 * Describes a weld type for JSON as a description and an active flag.
 */
namespace DORRABEX.Database.Helpers
{
using Newtonsoft.Json;
using QuabeLix.Models;

public partial class WeldType
{

	[JsonProperty("Description")]
	public string Description { get; set; }


	/// <summary>
	/// Active is not nullable, so a missing value reads as false.
	/// </summary>
	[JsonProperty("Active")]
	public bool Active { get; set; }

}
}
