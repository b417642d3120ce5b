/*
 * Gathers tooltip settings for tilemap series into a Hashtable, adding each property only when it
 * differs from the default assigned in the constructor, then appending custom fields under unused
 * keys. When NullFormatter or PointFormatter is set, it is also handed to highcharts.AddFunction
 * under its key name. ToHashtable fills the private h once and returns it on later calls, and
 * IsDirty triggers that build. ToJSON serializes only the cached table, so the order of calls
 * decides whether ToJSON returns an empty string.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
  public class PlotOptionsTilemapTooltip : BaseObject
  {
    /* private properties */
    private System.Collections.Hashtable h = new System.Collections.Hashtable();

    public PlotOptionsTilemapTooltip()
    {
      /* General class constructor */
      ClusterFormat = ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}";
      // The default is a fresh Hashtable, and the later != test compares references. Adding
      // entries to this default table keeps it equal to itself, so nothing is emitted. Assigning
      // any other Hashtable, even an empty one, emits dateTimeLabelFormats.
      DateTimeLabelFormats = DateTimeLabelFormats_DefaultValue = new System.Collections.Hashtable();
      // Distance defaults to 16; Distance = 24 emits distance: 24.
      Distance = Distance_DefaultValue = 16;
      // FollowPointer defaults to false and FollowTouchMove to true, so each is emitted only when
      // set to the opposite value or to null.
      FollowPointer = FollowPointer_DefaultValue = false;
      FollowTouchMove = FollowTouchMove_DefaultValue = true;
      FooterFormat = FooterFormat_DefaultValue = "";
      // The default for Format is the literal text "undefined", so only a different string or null
      // makes a format entry appear.
      Format = Format_DefaultValue = "undefined";
      HeaderFormat = HeaderFormat_DefaultValue = "";
      NullFormat = NullFormat_DefaultValue = "";
      // Most string defaults are empty, so assigning an empty string is omitted, while null or any
      // non-empty text, such as a ValueSuffix of " km", is emitted.
      NullFormatter = NullFormatter_DefaultValue = "";
      PointFormat = PointFormat_DefaultValue = "";
      PointFormatter = PointFormatter_DefaultValue = "";
      // ValueDecimals defaults to null, so any number, including 0, is emitted as valueDecimals.
      ValueDecimals = ValueDecimals_DefaultValue = null;
      ValuePrefix = ValuePrefix_DefaultValue = "";
      ValueSuffix = ValueSuffix_DefaultValue = "";
      XDateFormat = XDateFormat_DefaultValue = "";
      CustomFields = new System.Collections.Hashtable();
    }

    public string ClusterFormat { get; set; }
    private string ClusterFormat_DefaultValue { get; set; }

    public System.Collections.Hashtable DateTimeLabelFormats { get; set; }
    private System.Collections.Hashtable DateTimeLabelFormats_DefaultValue { get; set; }

    public System.Nullable<double> Distance { get; set; }
    private System.Nullable<double> Distance_DefaultValue { get; set; }

    public System.Nullable<bool> FollowPointer { get; set; }
    private System.Nullable<bool> FollowPointer_DefaultValue { get; set; }

    public System.Nullable<bool> FollowTouchMove { get; set; }
    private System.Nullable<bool> FollowTouchMove_DefaultValue { get; set; }

    public string FooterFormat { get; set; }
    private string FooterFormat_DefaultValue { get; set; }

    public string Format { get; set; }
    private string Format_DefaultValue { get; set; }

    public string HeaderFormat { get; set; }
    private string HeaderFormat_DefaultValue { get; set; }

    public string NullFormat { get; set; }
    private string NullFormat_DefaultValue { get; set; }

    public string NullFormatter { get; set; }
    private string NullFormatter_DefaultValue { get; set; }

    public string PointFormat { get; set; }
    private string PointFormat_DefaultValue { get; set; }

    public string PointFormatter { get; set; }
    private string PointFormatter_DefaultValue { get; set; }

    public System.Nullable<double> ValueDecimals { get; set; }
    private System.Nullable<double> ValueDecimals_DefaultValue { get; set; }

    public string ValuePrefix { get; set; }
    private string ValuePrefix_DefaultValue { get; set; }

    public string ValueSuffix { get; set; }
    private string ValueSuffix_DefaultValue { get; set; }

    public string XDateFormat { get; set; }
    private string XDateFormat_DefaultValue { get; set; }

    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      /* Only build hashtable if none has been created */
      if (h.Count > 0)
      {
        // Because a non-empty h is returned here, the AddFunction calls below run only in the
        // first build that finds a formatter set, not on every call.
        return h;
      }

      if (ClusterFormat != ClusterFormat_DefaultValue)
      {
        h.Add("clusterFormat", ClusterFormat);
      }
      if (DateTimeLabelFormats != DateTimeLabelFormats_DefaultValue)
      {
        h.Add("dateTimeLabelFormats", DateTimeLabelFormats);
      }
      if (Distance != Distance_DefaultValue)
      {
        h.Add("distance", Distance);
      }
      if (FollowPointer != FollowPointer_DefaultValue)
      {
        h.Add("followPointer", FollowPointer);
      }
      if (FollowTouchMove != FollowTouchMove_DefaultValue)
      {
        h.Add("followTouchMove", FollowTouchMove);
      }
      if (FooterFormat != FooterFormat_DefaultValue)
      {
        h.Add("footerFormat", FooterFormat);
      }
      if (Format != Format_DefaultValue)
      {
        h.Add("format", Format);
      }
      if (HeaderFormat != HeaderFormat_DefaultValue)
      {
        h.Add("headerFormat", HeaderFormat);
      }
      if (NullFormat != NullFormat_DefaultValue)
      {
        h.Add("nullFormat", NullFormat);
      }
      if (NullFormatter != NullFormatter_DefaultValue)
      {
        h.Add("nullFormatter", NullFormatter);
        // The same text goes both into the table and, under the name nullFormatter, to
        // highcharts.AddFunction; the pointFormatter branch below follows the same pattern.
        highcharts.AddFunction("nullFormatter", NullFormatter);
      }
      if (PointFormat != PointFormat_DefaultValue)
      {
        h.Add("pointFormat", PointFormat);
      }
      if (PointFormatter != PointFormatter_DefaultValue)
      {
        h.Add("pointFormatter", PointFormatter);
        highcharts.AddFunction("pointFormatter", PointFormatter);
      }
      if (ValueDecimals != ValueDecimals_DefaultValue)
      {
        h.Add("valueDecimals", ValueDecimals);
      }
      if (ValuePrefix != ValuePrefix_DefaultValue)
      {
        h.Add("valuePrefix", ValuePrefix);
      }
      if (ValueSuffix != ValueSuffix_DefaultValue)
      {
        h.Add("valueSuffix", ValueSuffix);
      }
      if (XDateFormat != XDateFormat_DefaultValue)
      {
        h.Add("xDateFormat", XDateFormat);
      }

      /* Custom fields */
      if (CustomFields.Count > 0)
      {
        foreach (object k in CustomFields.Keys)
        {
          // A custom field named, say, "distance" is skipped when Distance was already emitted, so
          // the typed property wins.
          if (!h.ContainsKey(k))
          {
            h.Add(k, CustomFields[k]);
          }
        }
      }

      /* Return hashtable */
      return h;
    }

    internal override string ToJSON(Highcharts highcharts)
    {
      if (h.Count > 0)
      {
        return JsonConvert.SerializeObject(h);
      }
      return "";
    }

    internal override bool IsDirty(Highcharts highcharts)
    {
      return this.ToHashtable(highcharts).Count > 0;
    }
  }
}
