/*
 * Holds one row of a WPS list: number, revision, processes, weld type, code, site, obsolete flag,
 * combined label and a row id.
 */
namespace DORRABEX.Database.Helpers
{
using System;

public partial class WPSList
{
    public string WPSNumber { get; set; }
    public string WPSRevision { get; set; }
    public string ProcessTypes { get; set; }
    public string WeldType { get; set; }
    public string Code { get; set; }
    public string SiteName { get; set; }
    public DateTime DateUpdated { get; set; }
    public bool Obsolete { get; set; }
    public string FullNumberAndRevision { get; set; }
    /// <summary>
    /// Id is an int here, while the other record ids in these helpers are nullable long or string.
    /// </summary>
    public int Id { get; set; }
}
}
