/*
 * Holds a data-label filter made of an operator, a property name and a numeric value. It turns
 * them into a Hashtable of only the entries that differ from their empty or null defaults, plus
 * CustomFields for unused keys. The parent data-labels object nests that table under "filter" once
 * IsDirty reports it non-empty. The result is cached in h, so the first non-empty build is what
 * later calls and ToJSON see.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnDataLabelsFilter : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsColumnDataLabelsFilter()
        {
            // The defaults are "" and null, so setting Operator to null also counts as a change
            // and writes "operator": null.
            this.Operator_DefaultValue = this.Operator = "";
            this.Property_DefaultValue = this.Property = "";
            this.Value_DefaultValue = this.Value = null;
            this.CustomFields = new System.Collections.Hashtable();
        }

        public string Operator
        {
            get;
            set;
        }
        private string Operator_DefaultValue
        {
            get;
            set;
        }

        public string Property
        {
            get;
            set;
        }
        private string Property_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> Value
        {
            get;
            set;
        }
        private System.Nullable<double> Value_DefaultValue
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
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Each of the three entries is written on its own; the code does not require Operator,
            // Property and Value to be set together.
            if (this.Operator != this.Operator_DefaultValue)
            {
                this.h.Add("operator", this.Operator);
            }
            if (this.Property != this.Property_DefaultValue)
            {
                this.h.Add("property", this.Property);
            }
            // Value = 0 differs from the null default and is written as "value": 0.
            if (this.Value != this.Value_DefaultValue)
            {
                this.h.Add("value", this.Value);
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
