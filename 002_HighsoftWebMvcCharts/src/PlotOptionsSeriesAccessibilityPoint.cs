/*
 * Builds a series' per-point accessibility options as a Hashtable keyed by their JavaScript option
 * names, adding only values that differ from the constructor defaults. Its parent adds the table
 * under "point" when IsDirty reports entries. The two formatter strings are also handed to
 * highcharts.AddFunction under their keys. Custom fields are merged last without overriding typed
 * ones. The first non-empty result is cached in h and returned on every later call.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSeriesAccessibilityPoint : BaseObject
    {
        public String DateFormat { get; set; }
        private String DateFormat_DefaultValue { get; set; }

        public String DateFormatter { get; set; }
        private String DateFormatter_DefaultValue { get; set; }

        public Boolean? DescribeNull { get; set; }
        private Boolean? DescribeNull_DefaultValue { get; set; }

        public String DescriptionFormat { get; set; }
        private String DescriptionFormat_DefaultValue { get; set; }

        public String DescriptionFormatter { get; set; }
        private String DescriptionFormatter_DefaultValue { get; set; }

        public Double? ValueDecimals { get; set; }
        private Double? ValueDecimals_DefaultValue { get; set; }

        public String ValueDescriptionFormat { get; set; }
        private String ValueDescriptionFormat_DefaultValue { get; set; }

        public String ValuePrefix { get; set; }
        private String ValuePrefix_DefaultValue { get; set; }

        public String ValueSuffix { get; set; }
        private String ValueSuffix_DefaultValue { get; set; }

        private Hashtable h = new Hashtable();

        public PlotOptionsSeriesAccessibilityPoint()
        {
            DateFormat = DateFormat_DefaultValue = "";
            DateFormatter = DateFormatter_DefaultValue = "";
            // DescribeNull defaults to true, so only false or null produce a "describeNull" entry.
            DescribeNull = DescribeNull_DefaultValue = true;
            DescriptionFormat = DescriptionFormat_DefaultValue = "";
            DescriptionFormatter = DescriptionFormatter_DefaultValue = "";
            // With a null default, any number, including 0, is emitted as valueDecimals.
            ValueDecimals = ValueDecimals_DefaultValue = null;
            // Only a template other than this exact string is emitted; assigning the same text
            // again leaves it out.
            ValueDescriptionFormat = ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";
            ValuePrefix = ValuePrefix_DefaultValue = "";
            ValueSuffix = ValueSuffix_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table unchanged, so the AddFunction calls below run only while
            // the table is being built. An object with nothing set is rebuilt on each call.
            if (h.Count > 0)
            {
                return h;
            }
            if (DateFormat != DateFormat_DefaultValue)
            {
                h.Add("dateFormat", DateFormat);
            }
            if (DateFormatter != DateFormatter_DefaultValue)
            {
                h.Add("dateFormatter", DateFormatter);
                // The formatter text is stored in the table and also passed to
                // highcharts.AddFunction with the same key.
                highcharts.AddFunction("dateFormatter", DateFormatter);
            }
            if (DescribeNull != DescribeNull_DefaultValue)
            {
                h.Add("describeNull", DescribeNull);
            }
            if (DescriptionFormat != DescriptionFormat_DefaultValue)
            {
                h.Add("descriptionFormat", DescriptionFormat);
            }
            if (DescriptionFormatter != DescriptionFormatter_DefaultValue)
            {
                h.Add("descriptionFormatter", DescriptionFormatter);
                highcharts.AddFunction("descriptionFormatter", DescriptionFormatter);
            }
            if (ValueDecimals != ValueDecimals_DefaultValue)
            {
                h.Add("valueDecimals", ValueDecimals);
            }
            if (ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue)
            {
                h.Add("valueDescriptionFormat", ValueDescriptionFormat);
            }
            if (ValuePrefix != ValuePrefix_DefaultValue)
            {
                h.Add("valuePrefix", ValuePrefix);
            }
            if (ValueSuffix != ValueSuffix_DefaultValue)
            {
                h.Add("valueSuffix", ValueSuffix);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var property in CustomFields.Keys)
                {
                    // A custom key equal to an added option name is skipped, so the typed property
                    // wins and Hashtable.Add does not throw.
                    if (!h.ContainsKey(property))
                    {
                        h.Add(property, CustomFields[property]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table; call ToHashtable or IsDirty first, or this returns
            // an empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Fills the cache as a side effect, so a later ToHashtable call returns this same
            // table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
