/*
 * Holds a display form of a WPT. It keeps the id, number, certificate and weld-log links, status
 * and dates, drops the audit user ids and site, and adds weld type, joint design type and a WPS
 * record number.
 */
namespace DORRABEX.Database.Helpers
{
using System;

public partial class WPTDisplayable
{
    public string Id { get; set; }
    public string Number { get; set; }
    /// <summary>
    /// WeldType and JointDesignType are object, so they can hold any value the filling code puts
    /// there.
    /// </summary>
    public object WeldType { get; set; }
    public object JointDesignType { get; set; }
    public long? CertificateId { get; set; }
    public string WPSRecordNumber { get; set; }
    public long? WeldLogId { get; set; }
    public QuabeLix.Models.Enumerations.WPTStatus? Status { get; set; }
    public DateTimeOffset? AddedDate { get; set; }
    public DateTimeOffset? UpdatedDate { get; set; }
}
}
