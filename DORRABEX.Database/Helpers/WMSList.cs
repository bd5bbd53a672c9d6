/*
 * Holds one row of a WMS list: number, weld type, site, status and a non-nullable last-update
 * date.
 */
namespace DORRABEX.Database.Helpers
{
using System;

public partial class WMSList
{
    public string WPARNumber { get; set; }
    public string WeldType { get; set; }
    public DateTime DateUpdated { get; set; }
    public string SiteName { get; set; }
    public string Status { get; set; }
}
}
