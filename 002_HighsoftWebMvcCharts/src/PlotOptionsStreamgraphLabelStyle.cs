/*
 * Models font settings for streamgraph series labels and produces a table of the values changed
 * from "0.8em" and "bold", plus any custom fields. The table is cached in h after the first
 * non-empty build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// CSS styles for each series label.
    /// </summary>
    public class PlotOptionsStreamgraphLabelStyle : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphLabelStyle()
        {
            // For example, FontWeight = "normal" emits "fontWeight": "normal", while FontSize left
            // at "0.8em" is skipped because string != compares text.
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            this.FontWeight = this.FontWeight_DefaultValue = "bold";
            CustomFields = new Hashtable();
        }

        public string FontSize { get; set; }

        private string FontSize_DefaultValue { get; set; }

        public string FontWeight { get; set; }

        private string FontWeight_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table means a style changed after a non-empty build keeps its
            // old output.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.FontSize != this.FontSize_DefaultValue) { h.Add("fontSize", this.FontSize); }
            if (this.FontWeight != this.FontWeight_DefaultValue) { h.Add("fontWeight", this.FontWeight); }
            if (this.CustomFields.Count > 0)
            {
                foreach (object k in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, this.CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON does not build the table itself, so it returns an empty string unless
            // ToHashtable or IsDirty ran first and found a change.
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
