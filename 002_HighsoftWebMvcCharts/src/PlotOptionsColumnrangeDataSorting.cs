using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Individual data sorting configuration for a series. By default, series.dataSorting inherits all
    /// its properties from the parent. Use this option to configure data sorting for an individual
    /// series in a multi-series chart.
    public class PlotOptionsColumnrangeDataSorting : BaseObject
    {
        /// <summary>
        /// Filled once by the first ToHashtable call that finds a change. Later calls return that
        /// same table.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDataSorting object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDataSorting()
        {
            // Enabled and MatchByName default to null, so either one appears in the output as soon
            // as it is set to true or to false.
            Enabled_DefaultValue = 
            Enabled = null;
            MatchByName_DefaultValue = 
            MatchByName = null;
            // SortKey starts as "y". Only text other than "y", including null, is written as
            // "sortKey".
            SortKey_DefaultValue = 
            SortKey = "y";
            CustomFields = new Hashtable();
        }

        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        public Nullable<bool> MatchByName { get; set; }
        private Nullable<bool> MatchByName_DefaultValue { get; set; }

        public String SortKey { get; set; }
        private String SortKey_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // A nullable bool that differs from null is written. For example, Enabled = false
            // gives "enabled": false in the output.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (MatchByName != MatchByName_DefaultValue)
            {
                h.Add("matchByName", MatchByName);
            }

            if (SortKey != SortKey_DefaultValue)
            {
                h.Add("sortKey", SortKey);
            }

            if (CustomFields.Count > 0)
            {
                // Custom fields fill only the keys that the named settings left unused. On a
                // clash, the named setting wins.
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField)) {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns nothing until ToHashtable has produced entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// Builds and caches the table. Once it reports true, the content is fixed.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
