/*
 * Holds one nullable Defer number and extra custom entries for a data-label animation setting.
 * ToHashtable adds the defer key only when Defer is not null, its default; for example, Defer =
 * 500 adds defer with 500. It then copies CustomFields under unused keys into the cached table h.
 * IsDirty performs that fill, and ToJSON serializes only an already filled h.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
public class PlotOptionsWindbarbDataLabelsAnimation : Highsoft.Web.Mvc.Charts.BaseObject
{
private System.Collections.Hashtable h = new System.Collections.Hashtable();
#region Constructors
public PlotOptionsWindbarbDataLabelsAnimation()
{
    System.Nullable<System.Double> _Defer_DefaultValue; _Defer_DefaultValue = default(System.Nullable<System.Double>);
    this.Defer_DefaultValue = _Defer_DefaultValue;
    this.Defer = _Defer_DefaultValue;
    this.CustomFields = new System.Collections.Hashtable();
}
#endregion
#region Properties
public System.Nullable<System.Double> Defer { get; set; }
private System.Nullable<System.Double> Defer_DefaultValue { get; set; }
#endregion
#region Custom
public System.Collections.Hashtable CustomFields { get; set; }
#endregion
#region Hashtable Special
internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
{
    // A filled cache is returned unchanged, so Defer changes made after the first non-empty fill
    // are not seen.
    if (this.h.Count > 0)
        return this.h;

    if (this.Defer != this.Defer_DefaultValue) h.Add("defer", this.Defer);
    if (this.CustomFields.Count > 0)
    {
        foreach (object key in this.CustomFields.Keys)
        {
            if (!h.ContainsKey(key))
                h.Add(key, this.CustomFields[key]);
        }
    }

    return h;
}
#endregion
internal override string ToJSON(Highcharts highcharts)
{
    if (this.h.Count > 0)
        return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
    return "";
}
internal override bool IsDirty(Highcharts highcharts)
{
    return ToHashtable(highcharts).Count > 0;
}
}
}
