/*
 * Holds four point-grouping settings with constructor defaults and puts into a Hashtable only
 * those that differ from their defaults, followed by CustomFields entries whose keys are still
 * free. Each property is compared with a private copy of its starting value, so an untouched
 * instance serializes to an empty table and IsDirty reports false. The first non-empty table is
 * cached in h and returned by later calls.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationTracksPointGrouping()
        {
            // These starting values are also the baselines ToHashtable compares against, so
            // assigning the same value again, for example GroupTimespan = 15, adds nothing to the
            // output.
            this.Algorithm = PlotOptionsPieSonificationTracksPointGrouping_Algorithm_DefaultValue = PlotOptionsPieSonificationTracksPointGroupingAlgorithm.Minmax; 
            this.Enabled = PlotOptionsPieSonificationTracksPointGrouping_Enabled_DefaultValue = true; 
            this.GroupTimespan = PlotOptionsPieSonificationTracksPointGrouping_GroupTimespan_DefaultValue = 15; 
            this.Prop = PlotOptionsPieSonificationTracksPointGrouping_Prop_DefaultValue = "y"; 
            CustomFields = new Hashtable();
        }

        public PlotOptionsPieSonificationTracksPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }

        private PlotOptionsPieSonificationTracksPointGroupingAlgorithm PlotOptionsPieSonificationTracksPointGrouping_Algorithm_DefaultValue
        {
            get;
            set;
        }
        public bool? Enabled
        {
            get;
            set;
        }

        private bool? PlotOptionsPieSonificationTracksPointGrouping_Enabled_DefaultValue
        {
            get;
            set;
        }
        public double? GroupTimespan
        {
            get;
            set;
        }

        private double? PlotOptionsPieSonificationTracksPointGrouping_GroupTimespan_DefaultValue
        {
            get;
            set;
        }
        public string Prop
        {
            get;
            set;
        }

        private string PlotOptionsPieSonificationTracksPointGrouping_Prop_DefaultValue
        {
            get;
            set;
        }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Algorithm != this.PlotOptionsPieSonificationTracksPointGrouping_Algorithm_DefaultValue)
            {
                // The enum is emitted as its name passed through highcharts.FirstCharacterToLower,
                // not as its numeric value.
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Nullable comparison: false or null both differ from true, so either is written, null
            // as a JSON null.
            if (this.Enabled != this.PlotOptionsPieSonificationTracksPointGrouping_Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.GroupTimespan != this.PlotOptionsPieSonificationTracksPointGrouping_GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            // String != compares by value, so a new string "y" is omitted, while null or any other
            // text is written.
            if (this.Prop != this.PlotOptionsPieSonificationTracksPointGrouping_Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }

            // Custom keys never replace a typed key already written; for example a custom "prop"
            // entry is skipped when Prop is not "y".
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return this.h;

        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }



    }
}
