/*
 * Holds one variable's value on a certificate: up to three actual values and three qualified
 * ranges, linked to a certificate and a variable definition by id, with audit stamps.
 */
namespace DORRABEX.Database.Helpers
{
using System;

public partial class CertificateVariableValue
{
    public long? Id { get; set; }
    public long? ProcessVariableSet { get; set; }
    public string ActualValue1 { get; set; }
    public string ActualValue2 { get; set; }
    /// <summary>
    /// The third actual value and the third range are object, while the first two of each are
    /// strings.
    /// </summary>
    public object ActualValue3 { get; set; }
    public string RangeQualified1 { get; set; }
    public string RangeQualified2 { get; set; }
    public object RangeQualified3 { get; set; }
    public long? CertificateId { get; set; }
    public long? CertificateVariableId { get; set; }
    public object CertificateVariable { get; set; }
    /// <summary>
    /// Keep is a nullable flag with no logic attached here.
    /// </summary>
    public bool? Keep { get; set; }
    public Guid? AddedById { get; set; }
    public DateTimeOffset? AddedDate { get; set; }
    public Guid? UpdatedById { get; set; }
    public DateTimeOffset? UpdatedDate { get; set; }
}
}
