/*
 * Defines WPS index rows and their JSON round trip. FromJson reads a whole JSON array into
 * WPSINDEX[], and the ToJson extension writes such an array back. Both calls use the same shared
 * Settings, so dates are parsed and formatted the same way in each direction.
 */
namespace DORRABEX.Database.Helpers
{
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;

public partial class WPSINDEX
{
    [JsonProperty("WPSNumber", NullValueHandling = NullValueHandling.Ignore)]
    public string WpsNumber { get; set; }
    [JsonProperty("WPSRevision", NullValueHandling = NullValueHandling.Ignore)]
    public string WpsRevision { get; set; }
    [JsonProperty("ProcessTypes", NullValueHandling = NullValueHandling.Ignore)]
    public string ProcessTypes { get; set; }
    [JsonProperty("WeldType", NullValueHandling = NullValueHandling.Ignore)]
    public string WeldType { get; set; }
    [JsonProperty("Code", NullValueHandling = NullValueHandling.Ignore)]
    public string Code { get; set; }
    [JsonProperty("SiteName", NullValueHandling = NullValueHandling.Ignore)]
    public string SiteName { get; set; }
    /// <summary>
    /// DateUpdated cannot be null, and Ignore means a JSON null is skipped, so the value stays at
    /// DateTime.MinValue.
    /// </summary>
    [JsonProperty("DateUpdated", NullValueHandling = NullValueHandling.Ignore)]
    public DateTime DateUpdated { get; set; }
}

public partial class WPSINDEX
{
    /// <summary>
    /// Expects a JSON array at the root. The literal null gives back null, not an empty array.
    /// </summary>
    public static WPSINDEX[] FromJson(string json) => JsonConvert.DeserializeObject<WPSINDEX[]>(json, DORRABEX.Database.Helpers.WPSIndexConverter.Settings);
}

public static class WPSIndexSerialize
{
    /// <summary>
    /// Extension method on the array, so a caller writes rows.ToJson().
    /// </summary>
    public static string ToJson(this WPSINDEX[] self) => JsonConvert.SerializeObject(self, DORRABEX.Database.Helpers.WPSIndexConverter.Settings);
}

internal static class WPSIndexConverter
{
    /// <summary>
    /// MetadataPropertyHandling.Ignore reads $-prefixed keys as ordinary properties.
    /// DateParseHandling.None keeps date text as strings in the reader, so only the
    /// IsoDateTimeConverter turns them into DateTime. With AssumeUniversal, a time without an
    /// offset is read as UTC. Because AdjustToUniversal is not set, the parsed value comes back
    /// converted to local time.
    /// </summary>
    public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
    {
        MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
        DateParseHandling = DateParseHandling.None,
        Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
    };
}
}
