/*
 * Holds one welder certificate as a flat record: identity and status flags, site and WPS links,
 * welder and test details, base-metal data for the two joined members, sign-offs and audit stamps.
 * Related records sit beside their ids, such as StandardType with StandardTypeId and WeldLog with
 * WeldLogId, and the variable values hang off CertificateVariableValues. The class has no JSON
 * attributes and no logic, so any filling, mapping or checking happens outside it.
 */
namespace DORRABEX.Database.Helpers
{
using System;
using System.Collections.Generic;

public partial class Certificate
{
    public object AsmeCertificate { get; set; }
    public List<object> CertificateProlongations { get; set; }
    public object CertificateTests { get; set; }
    /// <summary>
    /// Each entry carries its own CertificateId; nothing here keeps that in step with this
    /// certificate's Id.
    /// </summary>
    public List<CertificateVariableValue> CertificateVariableValues { get; set; }
    public object IsoCertificate { get; set; }
    public object JointDesignType { get; set; }
    public object StandardType { get; set; }
    public object WeldType { get; set; }
    public object WpTs { get; set; }
    /// <summary>
    /// The Id is nullable, so a certificate built in code has no Id until one is assigned.
    /// </summary>
    public long? Id { get; set; }
    public string WelderId { get; set; }
    public long? SiteId { get; set; }
    /// <summary>
    /// A WPS is referenced both by text (number and revision) and by WPSId, and nothing links the
    /// two, so a change to one does not update the other.
    /// </summary>
    public string WpsNumber { get; set; }
    public long? WPSId { get; set; }
    public string WpsRevision { get; set; }
    public object StartDate { get; set; }
    public object DateExpires { get; set; }
    public object ReferenceNumber { get; set; }
    public long? StandardTypeId { get; set; }
    public object WeldLogId { get; set; }
    public object WeldLog { get; set; }
    /// <summary>
    /// Active and Deleted are separate nullable flags, so each can be true, false or unset on its
    /// own.
    /// </summary>
    public bool? Active { get; set; }
    public bool? Deleted { get; set; }
    public long? AsmeCertificateId { get; set; }
    public long? IsoCertificateId { get; set; }
    public object WeldersName { get; set; }
    public object WeldersIdNumber { get; set; }
    public object DateOfBirth { get; set; }
    public object StampNumber { get; set; }
    public object CompanyName { get; set; }
    public object Division { get; set; }
    /// <summary>
    /// TestDate is a typed DateTimeOffset, while StartDate and DateExpires are object and may hold
    /// values of any type.
    /// </summary>
    public DateTimeOffset? TestDate { get; set; }
    public string WpqRecordNumber { get; set; }
    public string StandardTestNumber { get; set; }
    public string WpsRecordNumber { get; set; }
    public object QualificationCode { get; set; }
    public object ControlNumber { get; set; }
    public string BaseMetalTypeProductForm { get; set; }
    public string BaseMetalTypeSpecification { get; set; }
    public string BaseMetalTypeGroupNumber { get; set; }
    public object BaseMetalTypeSize { get; set; }
    public object BaseMetalTypeSchedule { get; set; }
    public double? BaseMetalTypeThickness { get; set; }
    public string BaseMetalTypeDiameter { get; set; }
    public string BaseMetalWeldedToProductForm { get; set; }
    public string BaseMetalWeldedToSpecification { get; set; }
    public long? BaseMetalWeldedToGroupNumber { get; set; }
    public object BaseMetalWeldedToSize { get; set; }
    public object BaseMetalWeldedToSchedule { get; set; }
    public double? BaseMetalWeldedToThickness { get; set; }
    public long? BaseMetalWeldedToDiameter { get; set; }
    public long? JointDesignTypeId { get; set; }
    public object TestNotes { get; set; }
    public string TestsConductedBy { get; set; }
    public string LaboratoryTestNumber { get; set; }
    public string MechanicalTestsBy { get; set; }
    public string TestFileNumber { get; set; }
    public object ManufacturerSignOffUserId { get; set; }
    public object ManufacturerSignOffDate { get; set; }
    public object ThirdPartySignOffUserId { get; set; }
    public object ThirdPartySignOffDate { get; set; }
    public object WeldingProcess1 { get; set; }
    public object WeldingProcess2 { get; set; }
    public object WeldingProcess3 { get; set; }
    public object Comments { get; set; }
    /// <summary>
    /// The four audit fields pair a Guid user id with a DateTimeOffset, and nothing in this class
    /// sets them.
    /// </summary>
    public Guid? AddedById { get; set; }
    public DateTimeOffset? AddedDate { get; set; }
    public Guid? UpdatedById { get; set; }
    public DateTimeOffset? UpdatedDate { get; set; }
}
}
