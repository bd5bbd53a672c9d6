/*
 * Holds one row of a PQR list: number, revision, combined label, site, status, obsolete flag and
 * last update.
 */
namespace DORRABEX.Database.Helpers
{
using System;

public partial class PQRList
{
    public string PQRNumber { get; set; }
    public string PQRRevision { get; set; }
    public string SiteName { get; set; }
    /// <summary>
    /// DateUpdated is not nullable, so a missing value reads as DateTime.MinValue.
    /// </summary>
    public DateTime DateUpdated { get; set; }
    public bool Obsolete { get; set; }
    public string FullNumberAndRevision { get; set; }
    public string Status { get; set; }
}
}
