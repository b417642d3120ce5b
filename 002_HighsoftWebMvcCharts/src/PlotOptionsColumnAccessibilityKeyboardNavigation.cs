/*
 * Holds the keyboard-navigation switch for column accessibility and turns it into a Hashtable. The
 * table has "enabled" only when that value differs from its null default, plus any CustomFields
 * whose keys are still free. It is cached in h after its first non-empty build, and ToJSON
 * serializes that cache without rebuilding it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnAccessibilityKeyboardNavigation : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsColumnAccessibilityKeyboardNavigation()
        {
            // With a null default, Enabled = false and Enabled = true are both written.
            this.Enabled_DefaultValue = this.Enabled = null;
            this.CustomFields = new System.Collections.Hashtable();
        }

        public System.Nullable<bool> Enabled
        {
            get;
            set;
        }
        private System.Nullable<bool> Enabled_DefaultValue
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
            // A non-empty cache is returned as is, so later changes to Enabled or CustomFields are
            // not picked up.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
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
