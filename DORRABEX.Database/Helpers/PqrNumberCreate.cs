/*
 * Carries the fields for creating a PQR number as JSON through Newtonsoft.Json. Each key is fixed
 * by its attribute, so renaming a property keeps the key, and nullable members are omitted when
 * null.
 */
using Newtonsoft.Json;

namespace DORRABEX.Database.Helpers
{
    public class PqrNumberCreate
    {
        [JsonProperty("PQRNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string PQRNumber { get; set; }

        [JsonProperty("PQRRevision", NullValueHandling = NullValueHandling.Ignore)]
        public string PQRRevision { get; set; }

        [JsonProperty("SiteID", NullValueHandling = NullValueHandling.Ignore)]
        public int? SiteId { get; set; }

        [JsonProperty("WeldTypeID", NullValueHandling = NullValueHandling.Ignore)]
        public int? WeldTypeId { get; set; }

        [JsonProperty("WeldType", NullValueHandling = NullValueHandling.Ignore)]
        public string WeldType { get; set; }

        /// <summary>
        /// Overwrite is a plain bool, so the ignore-null setting never drops it. It is written as
        /// false when unset.
        /// </summary>
        [JsonProperty("Overwrite", NullValueHandling = NullValueHandling.Ignore)]
        public bool Overwrite { get; set; }
    }
}
