/*
 * Maps a flat JSON record with upper-case keys onto a class whose properties are mostly strings,
 * and reads or writes it through FromJson and the ToJson extension, both of which use the shared
 * Converter.Settings. A few fields are long in C# but travel as JSON strings: ParseStringConverter
 * parses the string on read and writes the number back as a string. Because FromJson and ToJson
 * use the same settings and converters, a record that is read and then written keeps its key names
 * and the quoted-number form of those long fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DORRABEX.Database.Helpers
{
    public class AlxData
    {
        /// <summary>
        /// Raw starts as an empty list, so a record read from JSON with no RAW key, or built in
        /// code, does not leave Raw null.
        /// </summary>
        public AlxData()
        {
            Raw = new List<string>();
        }

        /// <summary>
        /// The string in each JsonProperty is the exact key used for both reading and writing, so
        /// renaming a C# property leaves the JSON unchanged, and a key with a different spelling is
        /// simply not bound.
        /// </summary>
        [JsonProperty("SET_NO")]
        public string SetNo { get; set; }

        [JsonProperty("SW_REV")]
        public string SwRev { get; set; }

        [JsonProperty("DATE")]
        public string Date { get; set; }

        [JsonProperty("TIME")]
        public string Time { get; set; }

        [JsonProperty("PROJECT")]
        public string Project { get; set; }

        [JsonProperty("PART_NO")]
        public string PartNo { get; set; }

        [JsonProperty("WORK_ORDER")]
        public string WorkOrder { get; set; }

        /// <summary>
        /// The JSON carries this value as a string, e.g. "42". ParseStringConverter turns it into
        /// 42 on read and writes "42" back on write; a missing key leaves 0.
        /// </summary>
        [JsonProperty("DETAIL_NO")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long DetailNo { get; set; }

        [JsonProperty("WPS_NO")]
        public string WpsNo { get; set; }

        [JsonProperty("PQR_NO")]
        public string PqrNo { get; set; }

        [JsonProperty("LAYER")]
        public string Layer { get; set; }

        [JsonProperty("RUN_NUMBER")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long RunNumber { get; set; }

        [JsonProperty("WELDER")]
        public string Welder { get; set; }

        [JsonProperty("WELDER_ID")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long WelderId { get; set; }

        [JsonProperty("PROCESS")]
        public string Process { get; set; }

        [JsonProperty("WIRE_TYPE")]
        public string WireType { get; set; }

        [JsonProperty("WIRE_DIAM")]
        public string WireDiam { get; set; }

        [JsonProperty("WIRE_AWS")]
        public string WireAws { get; set; }

        [JsonProperty("WIRE_LOT")]
        public string WireLot { get; set; }

        [JsonProperty("WIRE_SPEC")]
        public string WireSpec { get; set; }

        [JsonProperty("F_NO")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long FNo { get; set; }

        [JsonProperty("A_NO")]
        public string ANo { get; set; }

        [JsonProperty("CONSUMABLE_INSERT")]
        public string ConsumableInsert { get; set; }

        [JsonProperty("FILLER")]
        public string Filler { get; set; }

        [JsonProperty("FLUX_CLAS_NO")]
        public string FluxClasNo { get; set; }

        [JsonProperty("FLUX_TRADE_NAME")]
        public string FluxTradeName { get; set; }

        [JsonProperty("FLUX_SLAG")]
        public string FluxSlag { get; set; }

        [JsonProperty("GTAW_FLUX")]
        public string GtawFlux { get; set; }

        [JsonProperty("GAS_SHIELDING")]
        public string GasShielding { get; set; }

        [JsonProperty("GAS_FLOW")]
        public string GasFlow { get; set; }

        [JsonProperty("GAS_TRAILING")]
        public string GasTrailing { get; set; }

        [JsonProperty("GAS_BACKING")]
        public string GasBacking { get; set; }

        [JsonProperty("BACK_FLOW")]
        public string BackFlow { get; set; }

        [JsonProperty("POLARITY")]
        public string Polarity { get; set; }

        [JsonProperty("PIPE_ID")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PipeId { get; set; }

        [JsonProperty("WALL_THICKNESS")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long WallThickness { get; set; }

        [JsonProperty("CHUCK_DIAM")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long ChuckDiam { get; set; }

        [JsonProperty("POSITION")]
        public string Position { get; set; }

        [JsonProperty("K_FACTOR")]
        public string KFactor { get; set; }

        [JsonProperty("PREHEAT")]
        public string Preheat { get; set; }

        /// <summary>
        /// Holds a JSON array of strings. Since the constructor already created a list, Json.NET's
        /// default handling adds the array items into that existing list.
        /// </summary>
        [JsonProperty("RAW")]
        public List<string> Raw { get; set; }

        [JsonProperty("A1_MIN")]
        public string A1Min { get; set; }

        [JsonProperty("A1_AVG")]
        public string A1Avg { get; set; }

        [JsonProperty("A1_MAX")]
        public string A1Max { get; set; }

        [JsonProperty("V1_MIN")]
        public string V1Min { get; set; }

        [JsonProperty("V1_AVG")]
        public string V1Avg { get; set; }

        [JsonProperty("V1_MAX")]
        public string V1Max { get; set; }

        [JsonProperty("A2_MIN")]
        public string A2Min { get; set; }

        [JsonProperty("A2_AVG")]
        public string A2Avg { get; set; }

        [JsonProperty("A2_MAX")]
        public string A2Max { get; set; }

        [JsonProperty("V2_MIN")]
        public string V2Min { get; set; }

        [JsonProperty("V2_AVG")]
        public string V2Avg { get; set; }

        [JsonProperty("V2_MAX")]
        public string V2Max { get; set; }

        [JsonProperty("W1_MIN")]
        public string W1Min { get; set; }

        [JsonProperty("W1_AVG")]
        public string W1Avg { get; set; }

        [JsonProperty("W1_MAX")]
        public string W1Max { get; set; }

        [JsonProperty("W2_MIN")]
        public string W2Min { get; set; }

        [JsonProperty("W2_AVG")]
        public string W2Avg { get; set; }

        [JsonProperty("W2_MAX")]
        public string W2Max { get; set; }

        [JsonProperty("TR1_MIN")]
        public string Tr1Min { get; set; }

        [JsonProperty("TR1_AVG")]
        public string Tr1Avg { get; set; }

        [JsonProperty("TR1_MAX")]
        public string Tr1Max { get; set; }

        [JsonProperty("G1_MIN")]
        public string G1Min { get; set; }

        [JsonProperty("G1_AVG")]
        public string G1Avg { get; set; }

        [JsonProperty("G1_MAX")]
        public string G1Max { get; set; }

        [JsonProperty("T1_MIN")]
        public string T1Min { get; set; }

        [JsonProperty("T1_AVG")]
        public string T1Avg { get; set; }

        [JsonProperty("T1_MAX")]
        public string T1Max { get; set; }

        [JsonProperty("T2_MIN")]
        public string T2Min { get; set; }

        [JsonProperty("T2_AVG")]
        public string T2Avg { get; set; }

        [JsonProperty("T2_MAX")]
        public string T2Max { get; set; }

        [JsonProperty("PW_MIN")]
        public string PwMin { get; set; }

        /// <summary>
        /// PW_MIN stays a string while PW_AVG and PW_MAX go through ParseStringConverter, so a
        /// value such as "12.5" in either of these two makes deserialization throw, while the same
        /// text in PW_MIN is accepted.
        /// </summary>
        [JsonProperty("PW_AVG")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PwAvg { get; set; }

        [JsonProperty("PW_MAX")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PwMax { get; set; }

        [JsonProperty("HEAT_AVERAGE")]
        public string HeatAverage { get; set; }

        [JsonProperty("GAS_COMSUMED")]
        public string GasComsumed { get; set; }

        [JsonProperty("WIRE_COMSUMED")]
        public string WireComsumed { get; set; }

        /// <summary>
        /// Like the other long fields, any text that is not a whole number, e.g. "1.5" or "", makes
        /// FromJson throw rather than leaving 0.
        /// </summary>
        [JsonProperty("ENERGY")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Energy { get; set; }

        [JsonProperty("INTERPASS")]
        public string Interpass { get; set; }

        [JsonProperty("SLOPE_IN")]
        public string SlopeIn { get; set; }

        [JsonProperty("SLOPE_OUT")]
        public string SlopeOut { get; set; }

        [JsonProperty("ARC_TIME")]
        public string ArcTime { get; set; }

        [JsonProperty("ROL")]
        public string Rol { get; set; }

        [JsonProperty("TRAVEL")]
        public string Travel { get; set; }

        [JsonProperty("ARC_START")]
        public string ArcStart { get; set; }

        [JsonProperty("ARC_FINISH")]
        public string ArcFinish { get; set; }

        [JsonProperty("CYCLE_TIME")]
        public string CycleTime { get; set; }

        [JsonProperty("ELAPSED_TIME")]
        public string ElapsedTime { get; set; }

        [JsonProperty("I_PEAK")]
        public string IPeak { get; set; }

        [JsonProperty("I_PEAKAVG")]
        public string IPeakavg { get; set; }

        [JsonProperty("I_PAVG")]
        public string IPavg { get; set; }

        [JsonProperty("I_BACKROUND")]
        public string IBackround { get; set; }

        [JsonProperty("I_BACKROUND_AVG")]
        public string IBackroundAvg { get; set; }

        [JsonProperty("I_PWP")]
        public string IPwp { get; set; }

        [JsonProperty("I_PWB")]
        public string IPwb { get; set; }

        [JsonProperty("V_PEAK")]
        public string VPeak { get; set; }

        [JsonProperty("V_PEAKAVG")]
        public string VPeakavg { get; set; }

        [JsonProperty("V_PAVG")]
        public string VPavg { get; set; }

        [JsonProperty("V_BACKROUND")]
        public string VBackround { get; set; }

        [JsonProperty("V_BACKROUND_AVG")]
        public string VBackroundAvg { get; set; }

        [JsonProperty("V_PWP")]
        public string VPwp { get; set; }

        [JsonProperty("V_PWB")]
        public string VPwb { get; set; }

        [JsonProperty("PULSE_FREQUENCY")]
        public string PulseFrequency { get; set; }

        [JsonProperty("INS_ENERGY")]
        public string InsEnergy { get; set; }

        [JsonProperty("INS_HEAT")]
        public string InsHeat { get; set; }

        [JsonProperty("PARC_TIME")]
        public string ParcTime { get; set; }

        [JsonProperty("END")]
        public string End { get; set; }

        /// <summary>
        /// Uses the shared settings; an exception thrown by ParseStringConverter for any long field
        /// propagates out of this call and no partial record is returned.
        /// </summary>
        public static AlxData FromJson(string json) => JsonConvert.DeserializeObject<AlxData>(json, Converter.Settings);
    }
    /// <summary>
    /// Extension method, so a record is written with record.ToJson(); it uses the same settings as
    /// FromJson, so long fields are written back as quoted strings.
    /// </summary>
    public static class Serialize
    {
        public static string ToJson(this AlxData self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }

    internal static class Converter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore makes keys such as $id or $type read as ordinary
        /// properties instead of Json.NET metadata. DateParseHandling.None keeps date-like text as
        /// plain strings, so DATE and TIME arrive exactly as sent. IsoDateTimeConverter only
        /// affects DateTime values and treats those without an offset as UTC.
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

    internal class ParseStringConverter : JsonConverter
    {
        /// <summary>
        /// Accepts both long and nullable long, so the same converter can sit on a long? property.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(long) || t == typeof(long?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null returns null before any parsing happens.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            long l;
            // TryParse accepts integer text only, with optional surrounding whitespace and a
            // leading sign: "-3" gives -3, while "3.0", "1,000" or "" fail.
            if (Int64.TryParse(value, out l))
            {
                return l;
            }
            // Reached for any string that is not an integer within long range, including
            // "9223372036854775808", and it aborts the whole deserialization.
            throw new Exception("Cannot unmarshal type long");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // A null value is written as JSON null, matching the null case in ReadJson.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // Unboxes the long and writes it as a decimal string, so 42 becomes "42", which is the
            // form ReadJson expects on the way back.
            var value = (long)untypedValue;
            serializer.Serialize(writer, value.ToString());
        }

        public static readonly ParseStringConverter Singleton = new ParseStringConverter();
    }
}
