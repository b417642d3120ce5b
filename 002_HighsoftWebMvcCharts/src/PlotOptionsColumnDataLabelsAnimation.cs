/*
 * Holds one numeric defer option for column data-label animation and turns it into a Hashtable.
 * The table has "defer" only when that value is not null, plus CustomFields for keys still free.
 * It is cached in h after its first non-empty build; ToJSON serializes only that cache, and
 * IsDirty reports whether it has entries.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnDataLabelsAnimation : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsColumnDataLabelsAnimation()
        {
            // With a null default any number is written, including 0: Defer = 0 gives "defer": 0.
            this.Defer_DefaultValue = this.Defer = null;
            this.CustomFields = new System.Collections.Hashtable();
        }

        public System.Nullable<double> Defer
        {
            get;
            set;
        }
        private System.Nullable<double> Defer_DefaultValue
        {
            get;
            set;
        }

        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned unchanged, so Defer edits made afterwards are not seen.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Defer != this.Defer_DefaultValue)
            {
                this.h.Add("defer", this.Defer);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (object o in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(o))
                    {
                        this.h.Add(o, this.CustomFields[o]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
