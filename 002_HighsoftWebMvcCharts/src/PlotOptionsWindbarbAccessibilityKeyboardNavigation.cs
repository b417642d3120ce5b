/*
 * Builds the option table for one nullable Enabled flag plus any extra caller entries. ToHashtable
 * fills the private table h with the values that differ from the constructor's defaults and then
 * with CustomFields. IsDirty runs that fill. ToJSON only serializes what h already holds, so one
 * of the other two must run first.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
public class PlotOptionsWindbarbAccessibilityKeyboardNavigation : Highsoft.Web.Mvc.Charts.BaseObject
{
private System.Collections.Hashtable h = new System.Collections.Hashtable();
#region Constructors
public PlotOptionsWindbarbAccessibilityKeyboardNavigation()
{
    System.Nullable<System.Boolean> _Enabled_DefaultValue; _Enabled_DefaultValue = default(System.Nullable<System.Boolean>);
    this.Enabled_DefaultValue = _Enabled_DefaultValue;
    this.Enabled = _Enabled_DefaultValue;
    this.CustomFields = new System.Collections.Hashtable();
}
#endregion
#region Properties
public System.Nullable<System.Boolean> Enabled { get; set; }
private System.Nullable<System.Boolean> Enabled_DefaultValue { get; set; }
#endregion
#region Custom
public System.Collections.Hashtable CustomFields { get; set; }
#endregion
#region Hashtable Special
internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
{
    // Once h has entries it is returned unchanged, so later property changes are ignored; an empty
    // h is rebuilt on every call. The highcharts argument is not used here.
    if (this.h.Count > 0)
        return this.h;

    if (this.Enabled != this.Enabled_DefaultValue) h.Add("enabled", this.Enabled);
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
