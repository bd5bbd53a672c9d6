/*
 * Defines the JSON shapes for weld logs. weldLogsClass is a log header holding an array of Detail
 * entries, weldLogDetails carries one detail's inspection fields, and postWeldVTDefectTypes
 * describes defect types. JsonProperty attributes fix the field names. Many Detail members are
 * typed object, so they accept whatever JSON value arrives, and callers must inspect the runtime
 * type before using them.
 */
using Newtonsoft.Json;
using System;

namespace DORRABEX.Database.Helpers
{
    public class weldLogDetails
    {
        /// <summary>
        /// The property is called Id in code but WeldDetailId in JSON, the same field name Detail
        /// uses. Here it is an int, whereas Detail uses a long.
        /// </summary>
        [JsonProperty(PropertyName = "WeldDetailId")]
        public int Id { get; set; }
        public string FabricatorInitials { get; set; }
        public string PreWeldVTInspector { get; set; }
        /// <summary>
        /// Nullable dates and flags let an unfilled inspection stay null instead of showing a
        /// default such as false or DateTime.MinValue.
        /// </summary>
        public DateTime? PreWeldVTDate { get; set; }
        public string PostWeldVTInspector { get; set; }
        public DateTime? PostWeldVTDate { get; set; }
        public bool? PostWeldVTPassed { get; set; }
        public int? PostWeldVTDefectTypeId { get; set; }
        public string PostWeldVTMethod { get; set; }
    }

    public class postWeldVTDefectTypes
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int TestTypeId { get; set; }
        public string TestType { get; set; }
        /// <summary>
        /// Active is a nullable bool, so an entry can be true, false or unset.
        /// </summary>
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Each JsonProperty here repeats its property name, so the wire format uses the C# names
    /// verbatim. A property can be renamed in code while its attribute keeps the JSON unchanged.
    /// </summary>
    public class weldLogsClass
    {
        [JsonProperty("Id")]
        public long Id { get; set; }

        [JsonProperty("WeldTypeId")]
        public long WeldTypeId { get; set; }

        [JsonProperty("SiteId")]
        public long SiteId { get; set; }

        [JsonProperty("ReportNumber")]
        public long ReportNumber { get; set; }

        [JsonProperty("Project")]
        public string Project { get; set; }

        [JsonProperty("PartNumberId")]
        public long? PartNumberId { get; set; }

        [JsonProperty("PartNumber")]
        public string PartNumber { get; set; }

        [JsonProperty("PartNumberRevision")]
        public string PartNumberRevision { get; set; }

        [JsonProperty("Notes")]
        public string Notes { get; set; }

        [JsonProperty("SerialNumber")]
        public string SerialNumber { get; set; }

        [JsonProperty("WorkOrderNo")]
        public string WorkOrderNo { get; set; }

        /// <summary>
        /// Details stays null when the field is absent from the JSON, so check it for null before
        /// iterating.
        /// </summary>
        [JsonProperty("Details")]
        public Detail[] Details { get; set; }

        [JsonProperty("Archived")]
        public bool Archived { get; set; }

        [JsonProperty("AvailableForWelding")]
        public bool AvailableForWelding { get; set; }

        [JsonProperty("InitialSignOffUserId")]
        public string InitialSignOffUserId { get; set; }

        [JsonProperty("InitialSignOffDate")]
        public DateTime? InitialSignOffDate { get; set; }

        [JsonProperty("Complete")]
        public bool Complete { get; set; }

        /// <summary>
        /// Unlike the initial sign-off pair above, the final sign-off id and date are typed object.
        /// No DateTime conversion is forced on them, so callers must check the runtime type.
        /// </summary>
        [JsonProperty("FinalSignOffUserId")]
        public object FinalSignOffUserId { get; set; }

        [JsonProperty("FinalSignOffDate")]
        public object FinalSignOffDate { get; set; }

        [JsonProperty("SiteName")]
        public string SiteName { get; set; }

        [JsonProperty("WeldTypeDescription")]
        public string WeldTypeDescription { get; set; }

        [JsonProperty("AddedById")]
        public string AddedById { get; set; }

        [JsonProperty("AddedDate")]
        public DateTime? AddedDate { get; set; }

        [JsonProperty("UpdatedById")]
        public string UpdatedById { get; set; }

        [JsonProperty("UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }
    }

    public class Detail
    {
        [JsonProperty("WeldDetailId")]
        public long WeldDetailId { get; set; }

        /// <summary>
        /// DetailNumber is a long in code but is read and written through ParseStringConverter
        /// instead of the default number handling.
        /// </summary>
        [JsonProperty("DetailNumber")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long DetailNumber { get; set; }

        [JsonProperty("DetailRevision")]
        public string DetailRevision { get; set; }

        [JsonProperty("Drawing1")]
        public bool Drawing1 { get; set; }

        /// <summary>
        /// Each of the three drawings has a flag and nullable X/Y coordinates, so a drawing can be
        /// marked without a position.
        /// </summary>
        [JsonProperty("Drawing1XCoordinate")]
        public double? Drawing1XCoordinate { get; set; }

        [JsonProperty("Drawing1YCoordinate")]
        public double? Drawing1YCoordinate { get; set; }

        [JsonProperty("Drawing2")]
        public bool Drawing2 { get; set; }

        [JsonProperty("Drawing2XCoordinate")]
        public double? Drawing2XCoordinate { get; set; }

        [JsonProperty("Drawing2YCoordinate")]
        public double? Drawing2YCoordinate { get; set; }

        [JsonProperty("Drawing3")]
        public bool Drawing3 { get; set; }

        [JsonProperty("Drawing3XCoordinate")]
        public double? Drawing3XCoordinate { get; set; }

        [JsonProperty("Drawing3YCoordinate")]
        public double? Drawing3YCoordinate { get; set; }

        [JsonProperty("Complete")]
        public bool Complete { get; set; }

        [JsonProperty("DateOfWelding")]
        public object DateOfWelding { get; set; }

        [JsonProperty("PartType")]
        public string PartType { get; set; }

        [JsonProperty("MaterialGrade")]
        public object MaterialGrade { get; set; }

        [JsonProperty("MaterialSerialNumber")]
        public string MaterialSerialNumber { get; set; }

        [JsonProperty("FabricatorInitials")]
        public string FabricatorInitials { get; set; }

        /// <summary>
        /// The C# name uses "Vt", while the attribute keeps the JSON name as "VT", so serialized
        /// output keeps the upper-case form.
        /// </summary>
        [JsonProperty("PreWeldVTInspector")]
        public object PreWeldVtInspector { get; set; }

        [JsonProperty("PreWeldVTDate")]
        public object PreWeldVtDate { get; set; }

        /// <summary>
        /// WpsId is the only detail link typed as a nullable long; WeldSetNumber and WelderId below
        /// are typed object.
        /// </summary>
        [JsonProperty("WPSId")]
        public long? WpsId { get; set; }

        [JsonProperty("WeldSetNumber")]
        public object WeldSetNumber { get; set; }

        [JsonProperty("WelderId")]
        public object WelderId { get; set; }

        [JsonProperty("FillerMetalBatchNumber")]
        public object FillerMetalBatchNumber { get; set; }

        [JsonProperty("PostWeldVTInspector")]
        public object PostWeldVtInspector { get; set; }

        [JsonProperty("PostWeldVTDate")]
        public object PostWeldVtDate { get; set; }

        [JsonProperty("PostWeldVTPassed")]
        public object PostWeldVtPassed { get; set; }

        [JsonProperty("DefectTypeId")]
        public object DefectTypeId { get; set; }

        [JsonProperty("PostWeldVTDefectType")]
        public object PostWeldVtDefectType { get; set; }

        [JsonProperty("PostWeldVTMethod")]
        public object PostWeldVtMethod { get; set; }

        [JsonProperty("WeldLogDetailTests")]
        public object WeldLogDetailTests { get; set; }

        /// <summary>
        /// These three dates are non-nullable. A missing field leaves DateTime.MinValue, and a JSON
        /// null makes deserialization fail, unlike the object-typed fields around them.
        /// </summary>
        [JsonProperty("UpdatedDateAsDate")]
        public DateTime UpdatedDateAsDate { get; set; }

        [JsonProperty("AddedById")]
        public object AddedById { get; set; }

        [JsonProperty("AddedDate")]
        public DateTime AddedDate { get; set; }

        [JsonProperty("UpdatedById")]
        public object UpdatedById { get; set; }

        [JsonProperty("UpdatedDate")]
        public DateTime UpdatedDate { get; set; }
    }
}
