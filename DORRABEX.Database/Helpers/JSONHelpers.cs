/*
 * Provides one shared Newtonsoft.Json settings object. Metadata properties such as $type are read
 * as plain data, date-like strings become DateTime, output is indented, and ISO dates without a
 * zone are taken as UTC.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Globalization;

namespace DORRABEX.Database.Helpers
{
    public  class JSONHelpers
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.DateTime,
            Formatting = Newtonsoft.Json.Formatting.Indented,
            Converters =
                {
                    new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
                },
        };
    }
}
