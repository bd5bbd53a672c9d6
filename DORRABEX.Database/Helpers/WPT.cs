/*
 * Holds a WPT record with a string id and number, site, certificate and weld-log links, a nullable
 * WPTStatus and audit stamps.
 */
namespace DORRABEX.Database.Helpers
{
using System;

using static QuabeLix.Models.Enumerations;

public partial class WPT
{
    public string Id { get; set; }
    public string Number { get; set; }
    public long? SiteId { get; set; }
    public long? CertificateId { get; set; }
    /// <summary>
    /// Both the certificate id and the Certificate object are kept, and nothing here keeps them
    /// matching.
    /// </summary>
    public Certificate Certificate { get; set; }
    public long? WeldLogId { get; set; }
    /// <summary>
    /// When Status is null, no WPTStatus has been set.
    /// </summary>
    public WPTStatus? Status { get; set; }
    public Guid? AddedById { get; set; }
    public DateTimeOffset? AddedDate { get; set; }
    public Guid? UpdatedById { get; set; }
    public DateTimeOffset? UpdatedDate { get; set; }
}
}
