/*
 * Wraps the guide-box style for dragged streamgraph points and nests the table of its Default
 * object under the "default" key only when that object reports a change. That entry and any custom
 * fields are cached in h on the first non-empty build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsStreamgraphDragDropGuideBox : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphDragDropGuideBox()
        {
            this.Default = this.Default_DefaultValue = new PlotOptionsStreamgraphDragDropGuideBoxDefault();
            CustomFields = new Hashtable();
        }

        public PlotOptionsStreamgraphDragDropGuideBoxDefault Default { get; set; }

        private PlotOptionsStreamgraphDragDropGuideBoxDefault Default_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Setting Default to null makes this line throw. A replacement instance that holds
            // only default values is skipped, because IsDirty checks content rather than identity.
            if (Default.IsDirty(highcharts)) { h.Add("default", this.Default.ToHashtable(highcharts)); }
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
            // Serializes only what an earlier ToHashtable or IsDirty call cached, and returns an
            // empty string before that.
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
