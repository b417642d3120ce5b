/*
 * Holds text-path options for streamgraph data labels and reduces them to a key/value table of the
 * settings changed from their constructor defaults, plus custom fields. ToHashtable builds that
 * table into h, IsDirty reports whether it has entries, and ToJSON serializes whatever an earlier
 * build left in h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsStreamgraphDataLabelsTextPath : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphDataLabelsTextPath()
        {
            this.Attributes = this.Attributes_DefaultValue = null;
            // Enabled defaults to false, so true emits "enabled": true, and null also differs and
            // is emitted as null.
            this.Enabled = this.Enabled_DefaultValue = false;
            CustomFields = new Hashtable();
        }

        public object Attributes { get; set; }

        private object Attributes_DefaultValue { get; set; }
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned as it is, so edits made after that build never reach the
            // output.
            if (h.Count > 0)
            {
                return h;
            }
            // Attributes is typed object, so != is a reference test and any non-null value is
            // emitted.
            if (this.Attributes != this.Attributes_DefaultValue) { h.Add("attributes", this.Attributes); }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled); }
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
