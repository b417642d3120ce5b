using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for point grouping.
    /// </summary>
    public class PlotOptionsPyramidSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Output table. Once it holds entries, it is returned unchanged, so settings changed after
        /// the first build are not written.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksPointGrouping()
        {
            // These defaults decide what is omitted. For example, GroupTimespan 15 writes nothing,
            // while 20 writes "groupTimespan": 20.
            Algorithm = Algorithm_DefaultValue = PlotOptionsPyramidSonificationTracksPointGroupingAlgorithm.Minmax ;
            Enabled = Enabled_DefaultValue = true ;
            GroupTimespan = GroupTimespan_DefaultValue = 15d ;
            Prop = Prop_DefaultValue = "y" ;
            CustomFields = new Hashtable();
        }


        /// <summary>
        /// Algorithm used for point grouping.
        /// </summary>
        public PlotOptionsPyramidSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsPyramidSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Whether to enable the point grouping algorithm.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Group timespan, in milliseconds.
        /// </summary>
        public Nullable<double> GroupTimespan { get; set; }
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The sonification grouping function will be used to group together
        /// point properties based on the algorithm above. If undefined, the property
        /// specified in `[tooltip.pointFormat](#tooltip.pointFormat)`
        /// will be used when possible. If no tooltip is defined, or there is no
        /// corresponding point property, `y` will be used.
        /// </summary>
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only options that differ from the constructor defaults are written. The client is
        /// expected to supply its own defaults for the rest.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The enum name is sent with a lowercased first letter, so Minmax is written as
            // "minmax".
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // Nullable comparison: setting Enabled to null differs from the true default and is
            // written as JSON null. Setting it to true writes nothing.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // Setting GroupTimespan to null differs from 15 and is written as a JSON null rather
            // than being omitted.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            // String comparison is by value. Prop "y" is omitted, and null is written as a JSON
            // null.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Custom fields cannot replace typed entries. A key such as "enabled" is skipped when
            // Enabled was already written.
            if ( CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// This serializes only a table that ToHashtable has built. Otherwise it returns an empty
        /// string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This is true when any option differs from its default or custom fields exist. It fills
        /// the table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
