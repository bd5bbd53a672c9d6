/*
 * Carries a WPAR number and an optional site id as JSON, omitting whichever of the two is null.
 */
using Newtonsoft.Json;

namespace DORRABEX.Database.Helpers
{
    public class WmsCompleted
    {
        [JsonProperty("WPARNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string WPARNumber { get; set; }

        [JsonProperty("SiteID", NullValueHandling = NullValueHandling.Ignore)]
        public int? SiteId { get; set; }
    }
}
