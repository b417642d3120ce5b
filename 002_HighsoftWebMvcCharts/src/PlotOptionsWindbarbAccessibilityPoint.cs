/*
 * Turns accessibility settings for a single point into a hashtable of camel-case option keys,
 * keeping only values a caller changed. The constructor gives each property a default and stores
 * the same value in a private *_DefaultValue twin. ToHashtable compares each pair, writes the
 * differing values into the cached table h, and passes formatter strings to highcharts.AddFunction
 * as well. It then copies CustomFields under keys that are still free. IsDirty triggers that fill,
 * while ToJSON only serializes an h that is already filled.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
public class PlotOptionsWindbarbAccessibilityPoint : Highsoft.Web.Mvc.Charts.BaseObject
{
/// <summary>
/// Cache shared by ToHashtable, ToJSON and IsDirty; it is filled on demand and never cleared.
/// </summary>
private System.Collections.Hashtable h = new System.Collections.Hashtable();
#region Constructors
public PlotOptionsWindbarbAccessibilityPoint()
{
    // Each property starts equal to its default, so a fresh instance emits nothing. Strings are
    // compared by value, so only different text is sent, and so is null, because null != "".
    System.String _DateFormat_DefaultValue; _DateFormat_DefaultValue = ""; //String
    this.DateFormat_DefaultValue = _DateFormat_DefaultValue;
    this.DateFormat = _DateFormat_DefaultValue;
    System.String _DateFormatter_DefaultValue; _DateFormatter_DefaultValue = ""; //String
    this.DateFormatter_DefaultValue = _DateFormatter_DefaultValue;
    this.DateFormatter = _DateFormatter_DefaultValue;
    // DescribeNull defaults to true, so setting false sends describeNull: false. Setting null is
    // also sent, since null != true.
    System.Nullable<System.Boolean> _DescribeNull_DefaultValue; _DescribeNull_DefaultValue = new System.Nullable<System.Boolean>(true);
    this.DescribeNull_DefaultValue = _DescribeNull_DefaultValue;
    this.DescribeNull = _DescribeNull_DefaultValue;
    System.String _DescriptionFormat_DefaultValue; _DescriptionFormat_DefaultValue = ""; //String
    this.DescriptionFormat_DefaultValue = _DescriptionFormat_DefaultValue;
    this.DescriptionFormat = _DescriptionFormat_DefaultValue;
    System.String _DescriptionFormatter_DefaultValue; _DescriptionFormatter_DefaultValue = ""; //String
    this.DescriptionFormatter_DefaultValue = _DescriptionFormatter_DefaultValue;
    this.DescriptionFormatter = _DescriptionFormatter_DefaultValue;
    // ValueDecimals defaults to null, so any number is sent; for example, setting 2 adds
    // valueDecimals with 2.
    System.Nullable<System.Double> _ValueDecimals_DefaultValue; _ValueDecimals_DefaultValue = default(System.Nullable<System.Double>);
    this.ValueDecimals_DefaultValue = _ValueDecimals_DefaultValue;
    this.ValueDecimals = _ValueDecimals_DefaultValue;
    // Only text other than this template is sent; assigning the identical template leaves
    // valueDescriptionFormat out.
    System.String _ValueDescriptionFormat_DefaultValue; _ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}."; //String
    this.ValueDescriptionFormat_DefaultValue = _ValueDescriptionFormat_DefaultValue;
    this.ValueDescriptionFormat = _ValueDescriptionFormat_DefaultValue;
    System.String _ValuePrefix_DefaultValue; _ValuePrefix_DefaultValue = ""; //String
    this.ValuePrefix_DefaultValue = _ValuePrefix_DefaultValue;
    this.ValuePrefix = _ValuePrefix_DefaultValue;
    System.String _ValueSuffix_DefaultValue; _ValueSuffix_DefaultValue = ""; //String
    this.ValueSuffix_DefaultValue = _ValueSuffix_DefaultValue;
    this.ValueSuffix = _ValueSuffix_DefaultValue;
    this.CustomFields = new System.Collections.Hashtable();
}
#endregion
#region Properties
public System.String DateFormat { get; set; }
private System.String DateFormat_DefaultValue { get; set; }
public System.String DateFormatter { get; set; }
private System.String DateFormatter_DefaultValue { get; set; }
public System.Nullable<System.Boolean> DescribeNull { get; set; }
private System.Nullable<System.Boolean> DescribeNull_DefaultValue { get; set; }
public System.String DescriptionFormat { get; set; }
private System.String DescriptionFormat_DefaultValue { get; set; }
public System.String DescriptionFormatter { get; set; }
private System.String DescriptionFormatter_DefaultValue { get; set; }
public System.Nullable<System.Double> ValueDecimals { get; set; }
private System.Nullable<System.Double> ValueDecimals_DefaultValue { get; set; }
public System.String ValueDescriptionFormat { get; set; }
private System.String ValueDescriptionFormat_DefaultValue { get; set; }
public System.String ValuePrefix { get; set; }
private System.String ValuePrefix_DefaultValue { get; set; }
public System.String ValueSuffix { get; set; }
private System.String ValueSuffix_DefaultValue { get; set; }
#endregion
#region Custom
public System.Collections.Hashtable CustomFields { get; set; }
#endregion
#region Hashtable Special
internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
{
    if (this.h.Count > 0)
        return this.h;

    if (this.DateFormat != this.DateFormat_DefaultValue) h.Add("dateFormat", this.DateFormat);
    // The formatter text goes into h and is also passed to highcharts.AddFunction under the same
    // key name, so highcharts must be non-null whenever a formatter is set.
    if (this.DateFormatter != this.DateFormatter_DefaultValue)
    {
        h.Add("dateFormatter", this.DateFormatter);
        highcharts.AddFunction("dateFormatter", this.DateFormatter);
    }
    if (this.DescribeNull != this.DescribeNull_DefaultValue) h.Add("describeNull", this.DescribeNull);
    if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue) h.Add("descriptionFormat", this.DescriptionFormat);
    if (this.DescriptionFormatter != this.DescriptionFormatter_DefaultValue)
    {
        h.Add("descriptionFormatter", this.DescriptionFormatter);
        highcharts.AddFunction("descriptionFormatter", this.DescriptionFormatter);
    }
    if (this.ValueDecimals != this.ValueDecimals_DefaultValue) h.Add("valueDecimals", this.ValueDecimals);
    if (this.ValueDescriptionFormat != this.ValueDescriptionFormat_DefaultValue) h.Add("valueDescriptionFormat", this.ValueDescriptionFormat);
    if (this.ValuePrefix != this.ValuePrefix_DefaultValue) h.Add("valuePrefix", this.ValuePrefix);
    if (this.ValueSuffix != this.ValueSuffix_DefaultValue) h.Add("valueSuffix", this.ValueSuffix);
    // Custom entries are copied only under keys not already set, so a named property wins. For
    // example, a custom "dateFormat" entry is dropped when DateFormat was changed.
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
    // Does not build h itself: without a prior ToHashtable or IsDirty call this returns an empty
    // string even when properties were changed.
    if (this.h.Count > 0)
        return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
    return "";
}
internal override bool IsDirty(Highcharts highcharts)
{
    // As a side effect this fills and caches h, which fixes the output that ToJSON will later
    // serialize.
    return ToHashtable(highcharts).Count > 0;
}
}
}
